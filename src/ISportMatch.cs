using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportMatch` interface defines the contract for entities representing sports matches within an application.
    /// It encapsulates common behaviors and tracking functionalities essential for managing sports matches, including access paths,
    /// transaction consents, proposer consents, versioning, time tracking, geographical details, and more. This interface ensures
    /// that any class implementing it will have access to these shared behaviors, promoting consistency and reusability across
    /// different sports match-related entities.
    /// </summary>
    public interface ISportMatch : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? SportId { get; set; }
        /// <summary>
        /// The commentary is referenced by id, with an optional lingo key beside it.
        /// </summary>
        public Guid? CommentaryId { get; set; }
        public int? CommentaryLingoKey { get; set; }
        /// <summary>
        /// The deadline and participant count are nullable, with the same meaning as on
        /// ISportContest.
        /// </summary>
        public DateTime? RegistrationDeadLine { get; set; }
        public int? NumberOfParticipants { get; set; }
        /// <summary>
        /// This is a three-state flag, where null leaves tracking undecided.
        /// </summary>
        public bool? IsLocationTracking { get; set; }
        /// <summary>
        /// These link ids chain matches in sequence.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        /// <summary>
        /// The multi-game and remote flags are independent and may both be true.
        /// </summary>
        public bool? IsMultiGames { get; set; }
        public bool? IsRemoteGame { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
