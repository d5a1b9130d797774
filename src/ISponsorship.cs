using System;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISponsorship` interface defines the contract for entities that represent sponsorship arrangements within
    /// an application. It inherits from multiple interfaces to encapsulate common behaviors and tracking functionalities,
    /// ensuring that any class implementing it has access to shared behaviors and properties that are common
    /// across different sponsorship-related functionalities.
    /// </summary>
    public interface ISponsorship : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// All relation ids are nullable, so a sponsorship can be saved before its coordinator,
        /// sponsee or currency is chosen.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CoordinatorId { get; set; }
        public Guid? SponseeId { get; set; }
        /// <summary>
        /// The necessity consent governs NecessityId, in the same consent-plus-id pairing used
        /// elsewhere in these contracts.
        /// </summary>
        public Guid? NecessityConsentId { get; set; }
        public Guid? NecessityId { get; set; }
        /// <summary>
        /// Null means not decided, which is distinct from false.
        /// </summary>
        public bool? IsEssential { get; set; }
        public Guid? CurrencyId { get; set; }
        /// <summary>
        /// This nullable flag sits beside CurrencyId. Null leaves it undecided whether the
        /// sponsorship is counted as an amount.
        /// </summary>
        public bool? IsAmount { get; set; }
        /// <summary>
        /// These are non-nullable ints, so an unset value is 0, not null.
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
        public Guid? BucketDetailAccessKeyId { get; set; }
        /// <summary>
        /// These are Npgsql PostgreSQL geometric types (polygon, point, line segment), not the
        /// NetTopologySuite types used by ISpecification. They map to different column types, so
        /// keep that in mind when moving data between them.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        /// <summary>
        /// The three service flags are independent nullable booleans, so several can be true at
        /// once and each can be left unknown.
        /// </summary>
        public bool? IsTransportHire { get; set; }
        public bool? IsTravelService { get; set; }
        public bool? IsFreightService { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
