/*
 * Concrete subclass with no members of its own, exposing only what PropertyFormationEraCommonBase
 * declares.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

public class PropertyFormationEraCommonShortDto : PropertyFormationEraCommonBase
{
}
