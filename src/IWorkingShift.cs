using MongoDB.Bson;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Shift contract. Among the workforce contracts shown, it is the only one that also includes
    /// IBaseTracker.
    /// </summary>
    public interface IWorkingShift : IMainSubCategoryBaseEntityBase, IMainBaseEntity,
                        INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack,
                        IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus,
                        IScheduleDimension, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Declared without a doc comment here, unlike the same property on the workforce
        /// contracts.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// key to the geographic location where this WorkingShiftDomain cycle subsists
        /// </summary>
        Guid? CountryId { get; set; }

        /// <summary>
        /// Used to identify and map linked WorkingShiftDomain and work sharing assignment.
        /// Useful for breaking down schedule demand to multiple worker with different shifts
        /// </summary>
        Guid? ParentWorkingShiftId { get; set; }

        /// <summary>
        /// message sent to worker what this WorkingShiftDomain assignment is 
        /// </summary>
        string? Message { get; set; }

        /// <summary>
        /// This is a foriegn key to lingo
        /// </summary>
        int? MessageLingoKey { get; set; }

        /// <summary>
        /// flag all the messages delivered to the worker
        /// </summary>
        bool? IsDelivered { get; set; }

        /// <summary>
        /// flag all the messages read by the worker
        /// </summary>
        bool? IsMessageRead { get; set; }

        /// <summary>
        /// flag mark's an absence as not covered by leave / Vacation / Pay cover
        /// </summary>
        bool? IsUnauthorisedAbsence { get; set; }

        /// <summary>
        /// generation sequence of WorkingShiftDomain activities within the WorkingShiftDomain cycle
        /// </summary>
        int SkillSequence { get; set; }

        /// <summary>
        /// Nullable flags, so null means unspecified, not false.
        /// </summary>
        bool? IsFieldForce { get; set; }
        bool? IsEmergency { get; set; }
        bool? IsLocationTracking { get; set; }

        /// <summary>
        /// Link in and link out identifiers are both optional; nothing here requires that they are
        /// set together.
        /// </summary>
        Guid? LinkInId { get; set; }

        Guid? LinkOutId { get; set; }

        bool? IsMultitask { get; set; }

        bool? IsRemoteTask { get; set; }

        string? ImagePath { get; set; }

        string? Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// Nullable, so a consumer must choose what an unset AutoRun means.
        /// </summary>
        bool? AutoRun { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
