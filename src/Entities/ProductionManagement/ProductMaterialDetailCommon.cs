/*
 * Declares the product-material detail record in the same four shapes as the product-material
 * record, all built on one abstract column set. Besides the shared consent, messaging, approval,
 * sync and audit columns, the base adds a material link, a choice label, a description, a price
 * subtotal, and route, location and timing columns. ProductMaterialDetailCommon turns each
 * foreign-key id into an interface-typed navigation. ProductMaterialDetailCommonDto mirrors those
 * navigations as short DTOs, and the short DTO and model carry the base columns alone.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.ProductionManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.LingoManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Abstract holder of the shared detail columns, so the entity, DTO, short DTO and model all
    /// expose identical scalar fields.
    /// </summary>
    public abstract class ProductMaterialDetailCommonBase : MainSubCategoryBaseEntity, IProductMaterialDetail
    {
        /// <summary>
        /// Fixed at 20107, one above the product-material record's 20106. The empty setter drops
        /// any assigned value.
        /// </summary>
        public override int ConsentKey { get => 20107; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? GoodId { get; set; }

        /// <summary>
        /// MaterialLinkingId and ChoiceLabelId exist only on the detail record. They back the
        /// MaterialLinking and ChoiceLabel navigations below.
        /// </summary>
        public Guid? MaterialLinkingId { get; set; }

        public Guid? ChoiceLabelId { get; set; }

        /// <summary>
        /// Description and DescriptionLingoKey are independent nullable columns. Neither is
        /// required, and nothing here fills one from the other.
        /// </summary>
        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        /// <summary>
        /// Non-nullable decimal, so a new detail starts at 0 unless it is set. No rounding or sign
        /// check is applied here.
        /// </summary>
        public decimal PriceSubtotal { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        /// <summary>
        /// Start, current and end locations use NpgsqlPoint, the PostgreSQL point type with X and Y
        /// coordinates, and each may be null.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Distance is an NpgsqlLSeg, a segment between two points, not a number. Any length has to
        /// be computed from its two endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        /// <summary>
        /// GeoLocationId has no navigation on ProductMaterialDetailCommon, so it stays a bare id.
        /// </summary>
        public Guid? GeoLocationId { get; set; }
        /// <summary>
        /// StartDateTime is non-nullable, so an unset detail carries DateTime.MinValue, while
        /// EndDateTime may be null for an open-ended detail.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// TimeDuration is stored separately and is not derived here. A start of 09:00 and an end
        /// of 11:00 do not fill in two hours by themselves.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Free text with no format check in this type.
        /// </summary>
        public string? HLCTimeZone { get; set; }

        /// <summary>
        /// NumberOfSlots and NumberOfShifts are nullable with no range check, so null and 0 are
        /// distinct states.
        /// </summary>
        public int? NumberOfSlots { get; set; }

        public int? NumberOfShifts { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// Stored as jsonb, so a non-null value must be valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// The message settings from here to ExpirationTime are nullable with no checks, and null
        /// means unset.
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
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Defaults to 0, whereas the status ids beside it default to null.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }


        /// <summary>
        /// Version and SyncId are the detail record's only identity-generated columns, as it has no
        /// counterpart to ProductMaterialNo.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }


        /// <summary>
        /// Not generated, so it stays DateTime.MinValue unless set.
        /// </summary>
        public DateTime Timestamp { get; set; }


        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Persisted shape. Each ForeignKey string must match an id column name exactly, since the
    /// compiler does not check it.
    /// </summary>
    public class ProductMaterialDetailCommon : ProductMaterialDetailCommonBase, IProductMaterialDetail
    {
        /// <summary>
        /// Two separate ISubCategory links over different keys, so a detail can reference two
        /// subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        /// <summary>
        /// Good is an IGood here, as on ProductMaterialCommon over the same-named key.
        /// </summary>
        [ForeignKey("GoodId")]
        public IGood? Good { get; set; }

        /// <summary>
        /// Typed as ILinkingKey, and nullable, so a detail may exist without a material link.
        /// </summary>
        [ForeignKey("MaterialLinkingId")]
        public ILinkingKey? MaterialLinking { get; set; }

        /// <summary>
        /// Links the detail to one IChoice through ChoiceLabelId, or to none when that id is null.
        /// </summary>
        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three independent consent links. The matching ProposerId, TransactionId and ObjectId
        /// remain bare ids.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }


        /// <summary>
        /// Employee and employer approvers are linked separately, and either may be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and modifier each appear as user, employee and employer, all optional.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Transfer shape carrying the base columns plus a short DTO under each navigation name from
    /// ProductMaterialDetailCommon.
    /// </summary>
    public class ProductMaterialDetailCommonDto : ProductMaterialDetailCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public GoodCommonShortDto? Good { get; set; }

        public LinkingKeyCommonShortDto? MaterialLinking { get; set; }

        public ChoiceCommonShortDto? ChoiceLabel { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// No additions, so only scalar columns and ids travel, with no related records.
    /// </summary>
    public class ProductMaterialDetailCommonShortDto : ProductMaterialDetailCommonBase
    {

    }

    /// <summary>
    /// Holds the base columns alone, like the short DTO.
    /// </summary>
    public class ProductMaterialDetailCommonModel : ProductMaterialDetailCommonBase
    {

    }

}
