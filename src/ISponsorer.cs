using System;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISponsorer` interface defines the contract for entities that represent sponsors within an application.
    /// It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities,
    /// ensuring that any class implementing it has access to shared behaviors and properties that are common
    /// across different sponsor-related functionalities.
    /// </summary>
    public interface ISponsorer : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// This consent id is nullable and separate from the object, transaction and proposer
        /// consent paths inherited above.
        /// </summary>
        public Guid? SponsorerConsentId { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both limits are non-nullable ints, so an unset limit reads as 0. Code that reads them
        /// should treat 0 with care rather than as "no limit".
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Geographical consents:
        /// Consents that dictate whether there are geographical constraints or permissions involved in the particular entity state.
        /// </summary>
        public Guid? BucketDetailConsentId { get; set; }
        /// <summary>
        /// This key is paired with BucketDetailConsentId above, and both are nullable.
        /// </summary>
        public Guid? BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// These are PostgreSQL geometric types from Npgsql (polygon, point, line segment), not
        /// NetTopologySuite geometries. Each is nullable, so any one of them may be absent.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// This nullable decimal sits with CenterPoint. Together they can describe a circular area
        /// as an alternative to the polygon.
        /// </summary>
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        /// <summary>
        /// This is free text with no structure enforced by the contract.
        /// </summary>
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
