using MassTransit;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// CorrelatedBy&lt;Guid&gt; from MassTransit supplies the CorrelationId that MassTransit
    /// correlates on.
    /// </summary>
    public interface IScheduleTriggered : IKey, CorrelatedBy<Guid>
    {
        // ActivityId will be registered as RecurringJobId
        Guid ActivityId { get; set; }

        // CorellationId is a mandated interface
    }
}
