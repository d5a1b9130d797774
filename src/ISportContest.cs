using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportContest` interface defines the contract for entities representing sport contests within an application.
    /// It encapsulates common behaviors and tracking functionalities essential for managing sport contests, including access paths,
    /// transaction consents, proposer consents, versioning, time tracking, geographical details, and more.
    /// This interface ensures that any class implementing it will have access to these shared behaviors, promoting consistency
    /// and reusability across different sport contest-related entities.
    /// </summary>
    public interface ISportContest : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public DateTime? RegistrationDeadLine { get; set; }
        public int? NumberOfParticipants { get; set; }
        /// <summary>
        /// This is a three-state flag. Null leaves location tracking undecided.
        /// </summary>
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// These link ids chain contests together, in the same way as on ISportMatch and
        /// ISportFormat.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public Guid? CountryId { get; set; }
        public Guid? SeasonId { get; set; }
        /// <summary>
        /// The multi-contest and remote flags are independent. Both may be true.
        /// </summary>
        public bool? IsMultiContest { get; set; }
        public bool? IsRemoteContest { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
