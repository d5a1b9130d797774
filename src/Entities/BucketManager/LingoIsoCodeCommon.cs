/*
 * Defines the language ISO code record in the same four-shape pattern as the icon object: an
 * abstract base of scalar columns, a persisted entity with ForeignKey navigations, a Dto with
 * short summaries, and a ShortDto and Model that carry only the base columns. This record has
 * alpha codes, a flag image, an image path, an icon and a LingoKey in place of the icon fields,
 * and it has no bucket detail relation. LingoCode is a separate two-field projection that does not
 * inherit the base.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    /// <summary>
    /// Provides the ILingoISOCode implementation and every scalar column, so all derived shapes
    /// share the same fields.
    /// </summary>
    public abstract class LingoIsoCodeCommonBase : MainSubCategoryBaseEntity, ILingoISOCode
    {
        /// <summary>
        /// Always returns the same constant and ignores assignment; the value differs from the one
        /// used by the icon object.
        /// </summary>
        public override int ConsentKey { get => 90007; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The three alpha codes are free-form nullable strings; nothing in this class checks their
        /// length or case.
        /// </summary>
        public string? Alpha2Code { get; set; }
        public string? Alpha3BCode { get; set; }
        public string? FlagImage { get; set; }
        /// <summary>
        /// LingoKey is optional here; LingoTranslationCommonBase, LingoTranslationFast and
        /// LingoTranslationResponse have a field of the same name, and LingoSync and
        /// LingoSyncDetail hold MinLingoKey and MaxLingoKey pairs.
        /// </summary>
        public int? LingoKey { get; set; }
        public string? Alpha3TCode { get; set; }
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
        /// Stored as PostgreSQL jsonb, so a non-null value must be valid JSON when it is saved.
        /// </summary>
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
        /// CurrentState is a non-nullable int and reads 0 until it is assigned, unlike the nullable
        /// Guid status references next to it.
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
        /// EF Core treats Version and SyncId as generated by the database on insert and copies the
        /// generated values back after SaveChanges.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp and the flags after it are non-nullable, so unset instances carry
        /// DateTime.MinValue and false.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }

    /// <summary>
    /// The persisted shape; each navigation finds its key through the Guid column named in its
    /// ForeignKey attribute, so the link can be set through either side.
    /// </summary>
    public class LingoIsoCodeCommon : LingoIsoCodeCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Three separate consent references, each with its own Guid, let one code row point at up
        /// to three different consents.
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
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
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
    /// Mirrors the entity's navigation names with short summary types, so the two shapes line up
    /// member for member; it does not implement IMainSubCategoryBaseEntity.
    /// </summary>
    public class LingoIsoCodeCommonDto : LingoIsoCodeCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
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
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries only the base columns and Guid references, with no nested
    /// related data.
    /// </summary>
    public class LingoIsoCodeCommonShortDto : LingoIsoCodeCommonBase
    {

    }

    public class LingoIsoCodeCommonModel : LingoIsoCodeCommonBase
    {

    }

    /// <summary>
    /// A minimal projection with only an id and the two-letter code; because it does not derive
    /// from the base, it has no ConsentKey and no audit or status columns.
    /// </summary>
    public class LingoCode
    {
        public Guid Id { get; set; }
        public string? Alpha2Code { get; set; }
    }
}
