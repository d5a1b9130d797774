using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportAuthority` interface defines the contract for entities representing authoritative bodies within the sports domain of an application.
    /// It inherits from multiple interfaces to encapsulate common behaviors and functionalities that are essential for managing sport authorities,
    /// including their roles, access pathways, and decision-making capabilities. This interface ensures that any class implementing it will have
    /// access to these shared behaviors, promoting consistency and reusability across different sport-related entities.
    /// </summary>
    public interface ISportAuthority : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is nullable, so an authority need not be tied to a single sport.
        /// </summary>
        public Guid? SportId { get; set; }
        /// <summary>
        /// The message is kept as plain text with an optional lingo key.
        /// </summary>
        public string Message { get; set; }
        public int? MessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
