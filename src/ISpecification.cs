using System;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISpecification` interface defines the contract for entities representing specific criteria or requirements
    /// within an application. It inherits from multiple interfaces to encapsulate common behaviors and tracking
    /// functionalities that are essential for managing specifications and their associated attributes.
    /// This interface ensures that any class implementing it will have access to these shared behaviors,
    /// promoting consistency and reusability across different specification-related entities.
    /// </summary>
    public interface ISpecification : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is a NetTopologySuite GeometryCollection, so one specification can hold several
        /// mixed geometries (points, lines, polygons) as a single shape. It can be null when no
        /// shape is given.
        /// </summary>
        public GeometryCollection VolumetricShape { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// This is nullable, so a specification does not need a privacy policy.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }
    }
}
