/*
 * Message contract for an operation state change, combining the key, transaction status, stateful
 * and approbation contracts with correlation, naming, lifecycle flags, versioning and sync
 * metadata.
 */
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts.Core;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IOperationStateChange : IKey, ITransactionStatus, IStateFul, IApprobationBase
    {
        Guid CorrelationId { get; set; }
        /// <summary>
        /// Nullable, unlike CorrelationId, so a change can be sent without a specific activity.
        /// </summary>
        Guid? ActivityId { get; set; }

        string Name { get; set; }
        string Title { get; set; }

        bool IsActive { get; set; }
        bool Default { get; set; }
        bool IsBin { get; set; }
        bool Deleted { get; set; }
        bool IsLock { get; set; }

        /// <summary>
        /// These lingo keys are integers, whereas IScaleBase holds its lingo keys as strings.
        /// </summary>
        int? NameLingoKey { get; set; }
        int? TitleLingoKey { get; set; }

        int Version { get; set; }
        int SyncId { get; set; }
        bool IsBroadcast { get; set; }
        DateTime Timestamp { get; set; }
        bool IsDownload { get; set; }
        bool IsDeltaServe { get; set; }
        /// <summary>
        /// Uses MessageStatus, a different type from the RequestStatus in IMessageStatus.
        /// </summary>
        MessageStatus Status { get; set; }
    }
}
