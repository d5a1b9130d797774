/*
 * Job slot model that adds nothing to JobSlotBase; its interface list repeats interfaces the base
 * already implements.
 */
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Interfaces;

namespace JobManagement.Domain.Entities
{
    public class JobSlotModel : JobSlotBase, IBaseTracker, IKey, ITransitRoute, IMassTransitRoute, ITimeDuration, IPrimaryDecisionBox, IUserBase
    {
    }
}
