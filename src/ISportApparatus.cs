using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISportApparatus` interface defines the contract for entities representing sports apparatus within an application.
    /// It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities that are essential
    /// for managing sport apparatus data, including its usage, state transitions, time tracking, and versioning.
    /// This interface ensures that any class implementing it will have access to these shared behaviors, promoting consistency
    /// and reusability across different sports equipment-related entities.
    /// </summary>
    public interface ISportApparatus : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This nullable id links the apparatus to an ISport. ApparatusConsentId governs
        /// ApparatusId in the usual pairing.
        /// </summary>
        public Guid? SportId { get; set; }
        public Guid? ApparatusConsentId { get; set; }
        /// <summary>
        /// This count is a non-nullable int, so 0 is its default and cannot be told apart from an
        /// unset count.
        /// </summary>
        public int NumberOfApparatus { get; set; }
        public Guid? ApparatusId { get; set; }
        /// <summary>
        /// The hired and installed flags are independent three-state values.
        /// </summary>
        public bool? IsHired { get; set; }
        public bool? IsInstalled { get; set; }
        /// <summary>
        /// This inbound and outbound link pair is also found on contest, match and format
        /// contracts. LinkingMessage and its optional lingo key describe the link.
        /// </summary>
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
