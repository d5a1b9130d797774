using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISport` interface defines the contract for entities representing sports within an application.
    /// It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities that are essential
    /// for managing sport data, including sport classification, access pathways, temporal and geographical aspects, and versioning.
    /// This interface ensures that any class implementing it will have access to these shared behaviors, promoting consistency and
    /// reusability across different sport-related entities.
    /// </summary>
    public interface ISport : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// This contract adds ITimeDuration and IBaseTracker to the common set, so sport records
        /// carry durations and tracker fields.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The age group, level of play and player count are referenced by id rather than stored as
        /// values. All three are nullable.
        /// </summary>
        public Guid? AgeGroupId { get; set; }
        public Guid? LevelOfPlayId { get; set; }
        public Guid? NumberOfPlayerId { get; set; }
        /// <summary>
        /// This is a plain string with no format enforced by the contract.
        /// </summary>
        public string SportCode { get; set; }
        /// <summary>
        /// These are non-nullable ints that default to 0 when unset.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
