/*
 * Subclass of RelationshipCommonBase with no navigations and no added members.
 */
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PatientManagement;

public class RelationshipCommonModel : RelationshipCommonBase
{
    public RelationshipCommonModel() : base()
    {
    }
}
