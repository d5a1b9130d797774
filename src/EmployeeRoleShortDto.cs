/*
 * Short DTO whose ConsentKey always returns the literal 10767 rather than a ConsentList member;
 * values written through the setter are dropped.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class EmployeeRoleShortDto
        : MainSubcategoryBaseShortDto
    {
        public override int ConsentKey { get => 10767; set { } }
    }
}
