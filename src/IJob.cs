/*
 * Declares the property contract for a job record on the full set of shared entity, consent,
 * tracking, time, routing, status, decision, approval and synchronization interfaces. It mixes
 * message fields, scheduling and attendance limits, predecessor and successor links, a node type
 * and optional cron-style scheduling values, all held as plain data without logic.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IJob : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
            Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
            Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
            IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack, Zennovik.Core.Domain.Interfaces.IVersion,
            Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITimeDuration, Zennovik.Core.Domain.Interfaces.ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
            Zennovik.Core.Domain.Models.ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ServiceHourId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        bool? IsApparatus { get; set; }
        bool? IsBanked { get; set; }
        DateTimeOffset? TimeFloat { get; set; }
        bool? IsShiftSlot { get; set; }
        bool? IsLocationTracking { get; set; }
        Guid? ClientConsentId { get; set; }
        Guid? ClientId { get; set; }
        /// <summary>
        /// MaxAttendees and MinAttendees are non-nullable ints that default to 0, and nothing at
        /// this level requires the minimum to be at most the maximum.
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
        Zennovik.Core.Domain.Models.NodeType NodeType { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? AutoRun { get; set; }
        /// <summary>
        /// EntityConsentKey is a plain int that sits alongside the ConsentKey inherited through
        /// IKey, so the two are separate values an implementer sets on its own.
        /// </summary>
        int EntityConsentKey { get; set; }
        bool? IsMainEntity { get; set; }
        /// <summary>
        /// CronExpression and Interval are both optional, and the contract holds them as raw values
        /// without parsing or validating either one.
        /// </summary>
        string CronExpression { get; set; }
        int? Interval { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
    }
}
