using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISpecificationDetail` interface defines the contract for entities that encapsulate detailed specifications
    /// for measurable attributes or units within an application. It inherits from multiple interfaces to encapsulate
    /// common behaviors and tracking functionalities that are essential for managing specifications with varying units
    /// of measurement. This interface ensures that any class implementing it will have access to these shared behaviors,
    /// promoting consistency and reusability across different specification-related entities.
    /// </summary>
    public interface ISpecificationDetail : IScaleUnit, IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        public string Heading { get; set; }
        /// <summary>
        /// Each text field has a nullable lingo key beside it. The key is optional, and the plain
        /// string is kept alongside it.
        /// </summary>
        public int? HeadingLingoKey { get; set; }
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// This is a non-nullable decimal, so an unset value reads as 0 and cannot be told apart
        /// from a real zero measurement. Its unit comes from the IScaleUnit members this interface
        /// inherits.
        /// </summary>
        public decimal Value { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
