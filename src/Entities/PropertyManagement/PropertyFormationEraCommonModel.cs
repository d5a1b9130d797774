/*
 * Concrete subclass that adds nothing, so it carries exactly the members of
 * PropertyFormationEraCommonBase.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

public class PropertyFormationEraCommonModel : PropertyFormationEraCommonBase
{
}
