/*
 * Defines the average-price record in four shapes built on one abstract scalar base.
 * AveragePriceCommonBase holds the columns. AveragePriceCommon adds Entity Framework navigations,
 * each tied to one of those columns by a ForeignKey attribute. AveragePriceCommonDto replaces each
 * navigation with the referenced record's short DTO under the same property name. The short DTO
 * and the model add nothing. Because all four inherit the same scalar properties, values can be
 * copied between them by matching names, and a column added to the base reaches every shape at
 * once. Several columns use PostgreSQL-specific storage through Npgsql types and jsonb
 * annotations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.PriceManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Abstract, so only the derived shapes are created. The interfaces it lists are satisfied by
    /// the public properties declared here or inherited from MainSubCategoryBaseEntity.
    /// </summary>
    public abstract class AveragePriceCommonBase : MainSubCategoryBaseEntity,
                            IAveragePrice,
                            IScaleUnit,
                            INavigationAccessPath,
                            IBaseTracker,
                            IFlexDataRoute,
                            ITransitRoute,
                            IMassTransitRoute,
                            ITransactionStatus,
                            IPrimaryDecisionBox,
                            IApprobationBase,
                            IDataSynchronization,
                            IEmployeeBase
    {
        /// <summary>
        /// ConsentKey is fixed: the getter always returns 11223 and the setter discards the
        /// assigned value. Code or a deserializer that sets it leaves it unchanged, so every
        /// instance of every derived shape reports the same key.
        /// </summary>
        public override int ConsentKey { get => 11223; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MakeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? BarcodeId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, unlike the other reference ids declared in this
        /// class. Under Entity Framework conventions this makes the ScaleBase relationship
        /// required, and an unassigned value stays Guid.Empty rather than null.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so a newly created record carries the enum's zero value until it is
        /// set.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Only the start is required. EndDateTime, TimeDuration and Delay may all be null, so
        /// consumers must handle a period with no recorded end.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the string must hold valid JSON when saved or the
        /// database rejects it. jsonb also does not keep the original whitespace or key order.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// NpgsqlPoint maps to the PostgreSQL point type, a single coordinate pair. All three
        /// locations may be null independently.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is a PostgreSQL line segment holding two endpoints, not a numeric length. Any
        /// length has to be computed from those points.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A non-nullable int, so a record never assigned a state holds 0.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Identity marks Version as database-generated. While the property holds its default of 0,
        /// the database supplies the value on insert and Entity Framework reads it back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId is database-generated on insert in the same way as Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
    // Common entity for database persistence.
    // This entity extends the common base and contains EF navigation properties as needed.
    public class AveragePriceCommon : AveragePriceCommonBase,
                            IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Each navigation names its scalar id in the base through ForeignKey. Several navigations
        /// share a target type: three IConsent, two IEmployee and two IEmployer pairs, plus two
        /// ISubCategory. Each one needs its own id so Entity Framework keeps them as separate
        /// relationships.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("MakeId")]
        public IMake Make { get; set; }
        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }
        [ForeignKey("BarcodeId")]
        public IBarcode Barcode { get; set; }
        /// <summary>
        /// The only navigation declared here whose id in AveragePriceCommonBase is non-nullable, so
        /// a row cannot be saved without a ScaleBase reference.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval, creation and modification each record both an employee and an employer,
        /// through separate ids.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
    // DTO for representing navigation properties.
    public class AveragePriceCommonDto : AveragePriceCommonBase
    {
        /// <summary>
        /// All 23 navigations of AveragePriceCommon appear here under the same names but typed as
        /// ...CommonShortDto classes. A name-based mapper can therefore fill each one from the
        /// matching entity navigation.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public MakeCommonShortDto Make { get; set; }
        public CatalogueCommonShortDto Catalogue { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public BarcodeCommonShortDto Barcode { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent share one DTO type. They are told
        /// apart only by property name and by the separate ids inherited from the base.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Audit references keep the entity's employee and employer split, so each action yields
        /// two short DTOs.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    // DTO for minimal representation (only scalar properties).
    public class AveragePriceCommonShortDto : AveragePriceCommonBase
    {
        // Contains only scalar properties from the base.
    }

    // Base Model (next level) representation – only scalar properties.
    public class AveragePriceCommonModel : AveragePriceCommonBase
    {
        // Contains only scalar properties from the base.
    }
}
