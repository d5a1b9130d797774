using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportGear` interface defines the contract for entities representing sports gear within an application.
    /// It encapsulates common behaviors and tracking functionalities essential for managing sports equipment, including access paths,
    /// transaction consents, proposer consents, versioning, time tracking, geographical details, and more. This interface ensures
    /// that any class implementing it will have access to these shared behaviors, promoting consistency and reusability across
    /// different sport equipment-related entities.
    /// </summary>
    public interface ISportGear : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is nullable and links the gear to an ISport.
        /// </summary>
        public Guid? SportId { get; set; }
        /// <summary>
        /// This is raw bytes stored on the entity, separate from ImagePath. It may be null.
        /// </summary>
        public byte[] Thumbnail { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
