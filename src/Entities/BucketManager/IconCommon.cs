/*
 * Defines the icon record in four shapes that share one abstract base. The base holds every scalar
 * column: SVG markup and path fields, consent and workflow keys, messaging fields, approval and
 * audit ids, and sync counters. The entity adds navigation properties, each bound to one of those
 * key columns by a foreign-key attribute. The DTO replaces each navigation with a short DTO of the
 * same name, while the short DTO and model classes add nothing. Changing a key in the base
 * therefore affects all four shapes and the IIcon contract.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    #region IconCommonBase
    /// <summary>
    /// Holds the scalar columns shared by the entity and its DTO and model variants, and satisfies
    /// IIcon through them; being abstract, it is only instantiated through those subclasses.
    /// </summary>
    public abstract class IconCommonBase : MainSubCategoryBaseEntity, IIcon
    {
        #region Consent
        /// <summary>
        /// The getter always returns the same constant and the setter discards whatever it is
        /// given, so every icon of any subclass reports this key no matter what a mapper or
        /// deserializer assigns.
        /// </summary>
        public override int ConsentKey
        {
            get { return 90005; }
            set { }
        }
        #endregion Consent
        #region SubCategory
        /// <summary>
        /// Key column for the SubcategoryType navigation declared on IconCommon.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        #endregion SubCategory

        #region Bucket
        public Guid? BucketDetailId { get; set; }
        #endregion Bucket

        #region BucketDetail
        /// <summary>
        /// SvgIcon, IconType, IconPath and Xmlns are independent optional strings; nothing in these
        /// types checks that they agree with one another.
        /// </summary>
        public string? SvgIcon { get; set; }
        public string? IconType { get; set; }
        public string? IconPath { get; set; }
        public string? Xmlns { get; set; }
        public InfographicType Infographic { get; set; }
        #endregion BucketDetail

        #region PrivacyPolicy
        public Guid? PrivacyPolicyId { get; set; }
        #endregion PrivacyPolicy

        #region Consent
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        #endregion Consent

        #region Status
        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the database rejects text that is not valid
        /// JSON; a null value is stored as SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; } // usually type name as string
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// Carries the custom data type name timestamptz, the PostgreSQL time-zone-aware timestamp;
        /// unlike ExtendedData, this uses DataType rather than Column(TypeName).
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }        //Customers, merchant/projects, Cost Center, Business Units, Budget Months/Pay Periods, Pay Methods, Account/Book
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// A plain int accepts any state number; nothing in this class restricts its range.
        /// </summary>
        public int CurrentState { get; set; } // do not use enum here -> Horizontal Relationship
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        #endregion Status

        #region Approval
        /// <summary>
        /// Nullable flags allow three states: true, false, or not yet set.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion Approval

        #region Synchronizing
        /// <summary>
        /// Identity generation means the database supplies these values on insert, so values
        /// assigned in code before saving should not be relied on.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Non-nullable flags start as false on a new instance.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion Synchronizing

        #region CreatedModifiedSupervised
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion CreatedModifiedSupervised

    }
    #endregion IconCommonBase
    #region IconCommon
    /// <summary>
    /// Persisted entity that also implements IMainSubCategoryBaseEntity; each interface-typed
    /// navigation below is bound, by its ForeignKey string, to a Guid? key inherited from the base.
    /// </summary>
    public class IconCommon : IconCommonBase, IMainSubCategoryBaseEntity
    {
        #region SubCategory [Object Types]
        /// <summary>
        /// ForeignKey names are plain strings that the compiler does not check, so renaming a key
        /// property in the base without updating the matching string breaks that relationship.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        #endregion SubCategory [Object Types]

        #region Bucket 
        [ForeignKey("BucketDetailId")]
        public IBucketDetail? BucketDetail { get; set; }
        #endregion Bucket 

        #region PrivacyPolicy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        #endregion PrivacyPolicy

        #region Consent
        /// <summary>
        /// The three consent navigations share the IConsent type, so each needs its own ForeignKey
        /// to stay a separate relationship rather than being merged.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion Consent

        #region Status(Workflow)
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
        #endregion Status(Workflow)
        #region Approval
        /// <summary>
        /// Approval and audit each come as an employee and employer pair with separate keys;
        /// nothing here requires one side over the other, so both may be set or both left null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion Approval

        #region CreatedModifiedSupervised
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion CreatedModifiedSupervised
    }
    #endregion IconCommon
    #region IconCommon {DTO}
    /// <summary>
    /// Transport shape that inherits every scalar and key from the base and replaces each
    /// navigation with a short DTO of the same property name, so keys and nested summaries travel
    /// together.
    /// </summary>
    public class IconCommonDto : IconCommonBase
    {
        #region SubCategory [Object Types]
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        #endregion SubCategory [Object Types]

        #region Bucket 
        public BucketDetailCommonShortDto? BucketDetail { get; set; }
        #endregion Bucket 

        #region PrivacyPolicy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        #endregion PrivacyPolicy

        #region Consent
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        #endregion Consent

        #region Status(Workflow)
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion Status(Workflow)

        #region Approval
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        #endregion Approval

        #region CreatedModifiedSupervised
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion CreatedModifiedSupervised
    }
    #endregion IconCommon {DTO}

    #region IconCommonShortDto
    /// <summary>
    /// Adds no members, so it carries only the base scalars, including the fixed ConsentKey and the
    /// sync counters.
    /// </summary>
    public class IconCommonShortDto : IconCommonBase
    {

    }
    #endregion IconCommonShortDto
    #region IconCommonModel
    /// <summary>
    /// Likewise adds nothing beyond the base scalars.
    /// </summary>
    public class IconCommonModel : IconCommonBase
    {
    }
    #endregion IconCommonModel

}
