/*
 * Derives directly from RelationshipCommonBase, adding no members of its own.
 */
namespace Zennovik.Core.Domain.Entities.PatientManagement;

public class RelationshipCommonShortDto : RelationshipCommonBase
{
    public RelationshipCommonShortDto() : base()
    {
    }
}
