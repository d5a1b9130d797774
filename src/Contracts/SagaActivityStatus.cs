/*
 * Saga activity status: None is zero, then Scheduled and Completed.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public enum SagaActivityStatus
    {
        None = 0,
        Scheduled,
        Completed
    }
}
