/*
 * User expertise DTO on MainSubcategoryBaseDto; ConsentKey always reads ConsentList.UserExpertise
 * as an int, and values written through the setter are dropped.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public class UserExpertiseDto
        : MainSubcategoryBaseDto
    {
        public override int ConsentKey { get => (int)ConsentList.UserExpertise; set { } }
    }
}
