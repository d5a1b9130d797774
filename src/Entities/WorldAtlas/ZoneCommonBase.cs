/*
 * Holds every stored value of a zone: category and country keys, time offset and geo codes,
 * climate and terrain figures, image and polygon plans, consent links, route and correlation
 * fields, status links, audit keys, approval and versioning. The class is abstract with a
 * protected constructor, so it is used through a subclass such as ZoneCommon, ZoneCommonDto,
 * ZoneCommonModel or ZoneCommonShortDto. These subclasses share these fields and differ in how
 * related records are exposed. Related records appear here only as Guid keys.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;



namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// The properties below and the inherited MainSubCategoryBaseEntity members must satisfy each
    /// listed interface. Unlike ChoiceCommonBase, the list includes IUserBase, which matches the
    /// user audit keys.
    /// </summary>
    public abstract class ZoneCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IZone,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath, Zennovik.Core.Domain.Interfaces.ITransactionConsentPath,
        Zennovik.Core.Domain.Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
        IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
        Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {

        /// <summary>
        /// Reads always return 60708, and the empty setter discards any assigned value, so no
        /// mapper or deserializer can change it.
        /// </summary>
        public override int ConsentKey { get => 60708; set { } }

        /// <summary>
        /// Nullable, unlike ScaleBaseId in ChoiceCommonBase, so no relation key in this class is
        /// required.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? CountryId { get; set; }

        // BCAG
        [DataType("timestamptz")]
        public DateTimeOffset? UTCTimeOffsets { get; set; }

        /// <summary>
        /// Free-form strings with no format check here.
        /// </summary>
        public string? GeoNameCode { get; set; }

        public string? MetroCode { get; set; }

        /// <summary>
        /// The climate and terrain figures are non-nullable decimals, so an unset value reads as 0
        /// and looks the same as a measured 0. Each min and max pair is stored independently, so
        /// whoever sets them keeps min at or below max.
        /// </summary>
        public decimal AirMaxTemperature { get; set; }

        public decimal AirMinTemperature { get; set; }

        public decimal AnnualRainfall { get; set; }

        /// <summary>
        /// Nullable, so null means unknown rather than outside the union.
        /// </summary>
        public bool? IsEuropeanUnion { get; set; }

        public decimal Precipitation { get; set; }

        public decimal Slope { get; set; }

        public decimal SoilMaxTemperature { get; set; }

        public decimal SoilMinTemperature { get; set; }

        public bool? IsCapital { get; set; }

        // BCSF of MainSubCategory
        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// NpgsqlPolygon is Npgsql's type for a PostgreSQL polygon, so this plan is stored as
        /// native geometry, and null means no plan.
        /// </summary>
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// Nullable int; no unit or range is enforced in this class.
        /// </summary>
        public int? ZoneRadius { get; set; }

        /// <summary>
        /// A second polygon, independent of SpacePlan2D, so one can be set without the other.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        // A source that can be used to generate alternate values for information stored in multiple places in the database, e.g. Map sources
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }

        // ECAG Consent
        // Proposer consent like Pledge
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each consent key pairs with a navigation in ZoneCommon. ProposerId, TransactionId and
        /// ObjectId have no navigation there and are plain Guid values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        // IAGC Consent
        // For Buy/Sell, Auction/Booking/Order and Transaction trackable
        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        // Can only be trackable as traceable object only and could be involved in a transaction like Ticket
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        // AECAG/BNZ
        // BcAg ////////////////////////////////////////////////////////////////////////////////////////////
        [Column(TypeName = "jsonb")] // Specify jsonb as the column type
        public string? ExtendedData { get; set; }

        /// <summary>
        /// These route fields are plain nullable columns. Headers is one string, so its inner
        /// structure is up to the code that reads and writes it.
        /// </summary>
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // CrAg /////////////////////////////////////////////////////////////////////////////////////////////
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }
        // FrAg ////////////////////////////////////////////////////////////////////////////////////////////
        // Descriptive Status tracking, only for one service managed
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Non-nullable int that reads as 0 until set, and it is separate from CurrentStatusId.
        /// </summary>
        public int CurrentState { get; set; }

        // ScAg ////////////////////////////////////////////////////////////////////////////////////////////
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Creation is tracked by user, employee and employer keys, alongside CreatedByUserId
        /// above. ZoneCommon resolves all six audit keys to navigations.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        // APAG

        public Certification Certification { get; set; } = Certification.None;

        // The House or Country can deem something a Requisite or Compulsory
        public bool? IsRequisite { get; set; }

        // LAG
        public bool? IsApproved { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the ApprovedBy keys are independent, so code that approves a
        /// zone sets each one itself.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }


        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        // VBAG
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } // Mapped: Column has IDENTITY Default Value

        /// <summary>
        /// As with Version, the Identity option makes the database assign this value on insert, and
        /// EF Core reads it back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } // Mapped: Column has IDENTITY Default Value

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so it holds DateTime.MinValue until set.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Sets nothing beyond field initializers, so Certification starts at None and every other
        /// property at its default.
        /// </summary>
        protected ZoneCommonBase() { }
    }
}
