/*
 * Groups nullable state, status and CommStatus ids behind IStateTransition; any of them may be
 * null.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public class StateTransition : IStateTransition
    {
        public Guid? StateId { get; set; }
        public Guid? StatusId { get; set; }
        public Guid? CommStatusId { get; set; }
    }
}
