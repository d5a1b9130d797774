using System;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// The `ISponsorshipTargetArea` interface defines the contract for entities that identify and manage target areas
    /// for sponsorship within an application. It inherits from multiple interfaces to encapsulate common behaviors and
    /// tracking functionalities, ensuring that any class implementing it has access to shared behaviors
    /// and properties that are common across different sponsorship-related functionalities.
    /// </summary>
    public interface ISponsorshipTargetArea : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ISupplyChainBaseEntity, IProprietorType, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// This contract also inherits ISupplyChainBaseEntity and IProprietorType, which
        /// ISponsorship does not. Members from those interfaces appear only here.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// There is no CoordinatorId, CurrencyId or attendee limits here, unlike ISponsorship. The
        /// target area carries only the sponsee and need.
        /// </summary>
        public Guid? SponseeId { get; set; }
        public Guid? NecessityConsentId { get; set; }
        public Guid? NecessityId { get; set; }
        /// <summary>
        /// This is a three-state nullable flag, where null means the need has not been classified.
        /// </summary>
        public bool? IsEssential { get; set; }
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
        /// These are Npgsql PostgreSQL geometric types, and each is nullable. A polygon, a
        /// centre-and-radius pair or a segment can each describe the area on its own.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }
        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        /// <summary>
        /// These are independent nullable flags. More than one may be true.
        /// </summary>
        public bool? IsTransportHire { get; set; }
        public bool? IsTravelService { get; set; }
        public bool? IsFreightService { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
