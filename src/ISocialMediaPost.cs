using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISocialMediaPost` interface defines the contract for entities representing social media posts.
    /// It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities
    /// that are essential for managing social media content within an application. This interface ensures that
    /// any class implementing it will have access to these shared behaviors, promoting consistency and
    /// reusability across different social media-related entities.
    /// </summary>
    public interface ISocialMediaPost : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Each consent id here sits beside the id it governs (owner, subject matter, dispatcher),
        /// so keep the pairs together when adding or renaming fields.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// This is stored as text beside SubjectMatterId, so a caller can show a name without
        /// resolving the id.
        /// </summary>
        public string SubjectMatterName { get; set; }
        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }
        /// <summary>
        /// Both dates are nullable, so a post that has not been published or engaged with can leave
        /// them unset.
        /// </summary>
        public DateTime? PostDate { get; set; }
        public DateTime? EngagementDate { get; set; }
        /// <summary>
        /// These counters are nullable ints, so null means "not recorded" and stays distinct from a
        /// real count of zero.
        /// </summary>
        public int? EngagementCount { get; set; }
        public int? Impression { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
    }
}
