using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportCompetition` interface defines the contract for entities representing sports competitions within an application.
    /// It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities that are essential for
    /// managing sport competitions, including access to navigation, consent paths, time tracking, versioning, state transitions,
    /// and user and employee tracking. This interface ensures that any class implementing it will have access to these shared behaviors,
    /// promoting consistency and reusability across different sport competition-related entities.
    /// </summary>
    public interface ISportCompetition : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This links to an ISport and is nullable.
        /// </summary>
        public Guid? SportId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so it always has a value, with 0 when unset.
        /// </summary>
        public int SportCompetitionNo { get; set; }
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// The deadline is nullable, so open-ended registration is possible. Nothing in this
        /// contract relates it to the ITime members it inherits.
        /// </summary>
        public DateTime? RegistrationDeadLine { get; set; }
        /// <summary>
        /// Null means the participant count is not recorded, which is distinct from zero.
        /// </summary>
        public int? NumberOfParticipants { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
