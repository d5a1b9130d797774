/*
 * Extends RelationshipCommonShortDto without new members, so both carry the same properties.
 */
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PatientManagement;

public class RelationshipCommonDto : RelationshipCommonShortDto
{
    public RelationshipCommonDto() : base()
    {
    }
}
