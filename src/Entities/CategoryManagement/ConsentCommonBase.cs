/*
 * Defines the abstract base for a consent record, which implements IConsent, the type the category
 * type's three consent navigations point at. Beyond the target entity and property names, a
 * controller name and an API name with its own key, it carries the same routing, approval, audit
 * and sync columns as the category type base. Subclasses inherit the fixed consent key and the
 * interface defaults set here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Base Class
    /// </summary>
    public abstract class ConsentCommonBase : MainSubCategoryBaseEntity, IConsent
    {
        /// <summary>
        /// Instead of a literal, the key comes from the ConsentList.Consent member cast to int, so
        /// it follows that enum value, and the empty setter ignores assignments.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.Consent; set { } } //leave it as is
        /// <summary>
        /// BaseEntityName and ConsentAPI are non-nullable strings with no initializer, so a new
        /// instance holds null in them until they are set.
        /// </summary>
        public string BaseEntityName { get; set; }
        public string? PropertyName { get; set; }
        public Guid? SubcategoryTypeId { get; set; }
        public string? ControllerName { get; set; }
        public int? ParentConsentKey { get; set; }
        public string ConsentAPI { get; set; }
        /// <summary>
        /// A non-nullable int, unlike ParentConsentKey above it, so an unset value reads as 0
        /// rather than null.
        /// </summary>
        public int ConsentAPIConsentKey { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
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
        /// Version and SyncId are database-generated identity values: left at their defaults, they
        /// are filled in on insert and known only after saving.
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
        /// <summary>
        /// Initializers give new instances these defaults, the same three used by the category type
        /// base.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
    }
}
