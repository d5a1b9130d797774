/*
 * Defines the shared column set for a category type record and four shapes built on it. The entity
 * pairs the scalar Guid keys with navigation properties through ForeignKey attributes. The full
 * DTO swaps those navigations for short DTOs, and the empty short-DTO and model subclasses carry
 * only the scalars. All four derive from the abstract base, so a column added there appears in
 * every shape at once, while a new relation needs a key in the base plus a navigation in both the
 * entity and the full DTO. Several columns use PostgreSQL-specific types such as tsvector and
 * jsonb.
 */
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Base Class
    /// </summary>
    public abstract class CategoryTypeCommonBase : MainSubCategoryBaseEntity, ICategoryType
    {
        /// <summary>
        /// The getter always returns the fixed key 20700 and the setter discards whatever is
        /// assigned, so every instance and subclass reports the same key regardless of mapping or
        /// deserialization input.
        /// </summary>
        public override int ConsentKey { get => 20700; set { } } //leave it as is
        public Guid? ParentCategoryTypeId { get; set; }
        /// <summary>
        /// Mapped to PostgreSQL tsvector through Npgsql, so the value is a list of lexemes usable
        /// in full-text search rather than plain text.
        /// </summary>
        public NpgsqlTsVector? MetaKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        public NpgsqlTsVector? NormalizedKeywords { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        /// <summary>
        /// Stored as jsonb, so the string must be valid JSON text when saved, since PostgreSQL
        /// rejects malformed content on insert or update.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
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
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Enums.Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Left at its default, the database supplies this value when the row is inserted, so it is
        /// known only after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        /// <summary>
        /// do not remove: combination of sync, server id and row version will be unique
        /// </summary>
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// do not remove: combination of sync, server id and row version will be unique
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        public bool? IsSystem { get; set; }
        public bool? IsTrader { get; set; }
        public bool? IsSponsor { get; set; }
        public bool? IsPublicBody { get; set; }
        /// <summary>
        /// Property initializers give each new instance these three defaults, and a materialized or
        /// deserialized object keeps them only where its source supplies no value.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    }
    /// <summary>
    /// Persisted entity shape. Each navigation below is bound to a key property by the name given
    /// as a string in its ForeignKey attribute, so renaming a key property means changing the
    /// matching string too.
    /// </summary>
    public class CategoryTypeCommon : CategoryTypeCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("ParentCategoryTypeId")]
        public ICategoryType ParentCategoryType { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Three navigations share the consent interface, each bound to a different key, so the
        /// ForeignKey attribute is what keeps them apart.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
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
    /// DTO Class
    /// </summary>
    public class CategoryTypeCommonDto : CategoryTypeCommonBase
    {
        /// <summary>
        /// Navigations become short DTOs, which add no navigation properties of their own, so a
        /// serialized record nests related records only one level deep.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CategoryTypeCommonShortDto? ParentCategoryType { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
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
    /// DTO Class
    /// </summary>
    public class CategoryTypeCommonShortDto : CategoryTypeCommonBase { }
    /// <summary>
    /// Model Class (Not participating in Sync)
    /// </summary>
    public class CategoryTypeCommonModel : CategoryTypeCommonBase { }
}
