using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISpecialisation` interface defines the contract for entities focusing on specific branches of knowledge
    /// or areas of expertise within an application. It inherits from multiple interfaces to encapsulate common behaviors
    /// and tracking functionalities that are essential for managing specialised data and interactions.
    /// This interface ensures that any class implementing it will have access to these shared behaviors,
    /// promoting consistency and reusability across different specialised classifications.
    /// </summary>
    public interface ISpecialisation : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// All ids except the verifier are nullable, so a specialisation can exist before it is
        /// tied to an institution or user.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? InstitutionId { get; set; }
        public Guid? UserId { get; set; }
        /// <summary>
        /// These are nullable booleans with three states: null means "not yet known", which is
        /// different from false.
        /// </summary>
        public bool? IsUploaded { get; set; }
        public bool? IsVerified { get; set; }
        /// <summary>
        /// Nullable like the other ids, so it stays empty until an employee verifies the record.
        /// </summary>
        public Guid? VerifiedByEmployeeId { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
