/*
 * Declares the property contract for a job slot, built on the shared entity, consent, tracking,
 * time, schedule, routing, status, decision, approval and synchronization interfaces. It carries
 * message fields, client and contractor references, attendance limits, predecessor and successor
 * links and run flags, holding them as data without logic.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IJobSlot : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
                                Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                                Zennovik.Core.Domain.Models.ITransactionStatus, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization,
                                IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        bool? IsBanked { get; set; }
        DateTimeOffset? TimeFloat { get; set; }
        bool? IsShiftSlot { get; set; }
        bool? IsApparatus { get; set; }
        bool? IsLocationTracking { get; set; }
        /// <summary>
        /// Client and contractor are each a nullable consent-id and id pair, set independently of
        /// each other.
        /// </summary>
        Guid? ClientConsentId { get; set; }
        Guid? ClientId { get; set; }
        Guid? ContractorConsentId { get; set; }
        Guid? ContractorId { get; set; }
        /// <summary>
        /// The attendee limits are non-nullable ints defaulting to 0, and this contract does not
        /// require MinAttendees to be at most MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        Guid? LinkInId { get; set; }
        bool? IsPredecessor { get; set; }
        bool? IsSuccessor { get; set; }
        Guid? LinkOutId { get; set; }
        bool? IsMultitask { get; set; }
        bool? IsRemoteTask { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? AutoRun { get; set; }
        /// <summary>
        /// EntityConsentKey is a separate int from the ConsentKey inherited through IKey.
        /// </summary>
        int EntityConsentKey { get; set; }
        bool? IsMainEntity { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
