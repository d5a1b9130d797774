/*
 * Defines the stored shape of a tangible article entry in layers. An abstract base holds every
 * scalar column, including separate in and out quantity counters. It also holds two required
 * links, one to a scale record and one to a tangible article condition record. An entity subclass
 * adds interface-typed navigations bound by ForeignKey attributes to those ids. Empty DTO and
 * model subclasses reuse the base, so they carry ids and values but no related objects.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Common;
using Zennovik.Core.Domain;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain.Entities.AccountManagement
{

    /// <summary>
    /// Shared by the entity, DTO and model classes below. It differs from the condition base by
    /// adding quantities, barcode text, product-kind flags and user audit ids.
    /// </summary>
    public abstract class TangibleArticleEntryCommonBase : MainSubCategoryBaseEntity, ITangibleArticleEntry
    {
        /// <summary>
        /// Always 70008 ((70 * 1000) + 8); the empty setter discards assignments, so the value
        /// cannot be overridden through the property.
        /// </summary>
        public override int ConsentKey { get => (70 * 1000) + 8; set { } }
        public Guid? SubcategoryTypeId { get; set; } = null!;
        public string? BarcodeValue { get; set; } = null!;
        /// <summary>
        /// A non-nullable Guid, unlike most ids here, so the scale link has no "absent" state and
        /// must point at an existing scale row before the entry is saved.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; } = 0;
        /// <summary>
        /// A required link to the condition record, surfaced on the entity as
        /// ITangibleArticleCondition. It follows the same non-nullable rule as ScaleBaseId.
        /// </summary>
        public Guid TangibleArticleConditionId { get; set; }
        /// <summary>
        /// QuantityIn and QuantityOut are independent counters starting at 0. Nothing in these
        /// classes combines them into a balance or compares them.
        /// </summary>
        public int QuantityIn { get; set; } = 0;
        public int QuantityOut { get; set; } = 0;
        public string? ImagePath { get; set; } = null!;
        public string? Icon { get; set; } = null!;
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; } = null!;
        public Guid? ProposerConsentId { get; set; } = null!;
        public Guid? ProposerId { get; set; } = null!;
        public Guid? TransactionConsentId { get; set; } = null!;
        public Guid? TransactionId { get; set; } = null!;
        public Guid? ObjectConsentId { get; set; } = null!;
        public Guid? ObjectId { get; set; } = null!;

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so it must hold valid JSON text when written. It
        /// starts null because null! only silences the compiler's nullable warning.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; } = null!;
        public string ExchangeName { get; set; } = null!;
        public string RoutingKey { get; set; } = null!;
        public string Headers { get; set; } = null!;
        public string MessageType { get; set; } = null!;
        public int? Priority { get; set; } = null!;
        public string ReplyToQueue { get; set; } = null!;
        public bool? IsPersisted { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } = null!;
        /// <summary>
        /// Starts at 0 rather than null, unlike the nullable fields around it.
        /// </summary>
        public int? AccountingKey { get; set; } = 0;
        public Guid? ParentCorrelationId { get; set; } = null!;
        public Guid? CorrelationId { get; set; } = null!;
        public Guid? TrackingNumber { get; set; } = null!;
        public Guid? ActionId { get; set; } = null!;
        public Guid? EventId { get; set; } = null!;
        public Guid? ActivityId { get; set; } = null!;
        public Guid? ContractId { get; set; } = null!;
        /// <summary>
        /// Kept as a plain int defaulting to TransactionState.Supports' numeric value; any int is
        /// accepted, with no enum check.
        /// </summary>
        public int CurrentState { get; set; } = (int)TransactionState.Supports;
        public Guid? CurrentStatusId { get; set; } = null!;
        public Guid? CurrentCommStatusId { get; set; } = null!;

        /// <summary>
        /// Four independent nullable flags. No code here makes them exclusive, so a record may have
        /// several set to true, or all left null.
        /// </summary>
        public bool? IsAccount { get; set; } = null!;
        public bool? IsGoods { get; set; } = null!;
        public bool? IsService { get; set; } = null!;
        public bool? IsProduct { get; set; } = null!;
        public Certification Certification { get; set; } = Certification.NotDefine;
        public bool? IsRequisite { get; set; } = null!;
        public bool? IsApproved { get; set; } = null!;

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; } = null!;
        public Guid? ApprovedByEmployeeId { get; set; } = null!;
        public Guid? ApprovedByEmployerId { get; set; } = null!;

        /// <summary>
        /// Filled by the database on insert, as is SyncId, so the 0 default is a placeholder. Read
        /// these values back after saving instead of setting them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = 0;
        public bool IsBroadcast { get; set; } = false;
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        /// <summary>
        /// These user audit ids sit alongside the employee and employer ids. The entity maps them
        /// to IUser navigations, which the condition class does not have.
        /// </summary>
        public Guid? CreatedByUserId { get; set; } = null!;
        public Guid? ModifiedByUserId { get; set; } = null!;
        public Guid? CreatedByEmployeeId { get; set; } = null!;
        public Guid? CreatedByEmployerId { get; set; } = null!;
        public Guid? ModifiedByEmployeeId { get; set; } = null!;
        public Guid? ModifiedByEmployerId { get; set; } = null!;
    }




    /// <summary>
    /// Each ForeignKey string must match the name of an id property exactly, so renaming an id
    /// requires changing the matching attribute text here.
    /// </summary>
    public class TangibleArticleEntryCommon : 
        TangibleArticleEntryCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; } = null!;

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; } = null!;

        /// <summary>
        /// ScaleBase and TangibleArticleCondition are the only navigations declared non-nullable,
        /// matching their non-nullable Guid keys.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; } = null!;

        [ForeignKey("TangibleArticleConditionId")]
        public ITangibleArticleCondition TangibleArticleCondition { get; set; } = null!;

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; } = null!;

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; } = null!;

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; } = null!;

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; } = null!;

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; } = null!;

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; } = null!;

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; } = null!;

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; } = null!;

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; } = null!;
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; } = null!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; } = null!;

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; } = null!;

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; } = null!;

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; } = null!;

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; } = null!;

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; } = null!;
    }




    /// <summary>
    /// Carries the base's scalar columns only, so an entry copied into it keeps ScaleBaseId and
    /// TangibleArticleConditionId but not the related objects.
    /// </summary>
    public class TangibleArticleEntryCommonShortDto : 
        TangibleArticleEntryCommonBase
    {
    }



    /// <summary>
    /// Adds nothing to the short DTO, so both expose the same members.
    /// </summary>
    public class TangibleArticleEntryCommonDto : 
        TangibleArticleEntryCommonShortDto
    {
    }



    /// <summary>
    /// Another scalar-only view of the base that inherits the fixed ConsentKey.
    /// </summary>
    public class TangibleArticleEntryCommonModel : 
        TangibleArticleEntryCommonBase {}

}
