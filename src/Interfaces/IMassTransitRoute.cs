/*
 * Declares four settable string names for an action, event, activity and contract.
 */
namespace Zennovik.Core.Domain.Interfaces
{
    public interface IMassTransitRoute
    {
        string ActionName { get; set; }
        string EventName { get; set; }
        string ActivityName { get; set; }
        string ContractName { get; set; }
    }
}
