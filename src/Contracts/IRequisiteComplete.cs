/*
 * Reports a completed requisite for an activity variable, with message status, state transition
 * ids and an integer target state.
 */
using MassTransit;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IRequisiteComplete : IKey, IMessageStatus, IStateTransition
    {
        bool? IsRequisite { get; set; }
        Guid ActivityId { get; set; }
        Guid VariableId { get; set; }
        int TransitionToState { get; set; }
    }
}
