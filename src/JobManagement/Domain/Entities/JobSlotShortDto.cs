/*
 * Short job slot view with exactly JobSlotBase's members and no navigations.
 */
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Interfaces;

namespace JobManagement.Domain.Entities
{
    public class JobSlotShortDto : JobSlotBase, IBaseTracker, IKey, ITransitRoute, IMassTransitRoute, ITimeDuration, IPrimaryDecisionBox, IUserBase
    {
    }
}
