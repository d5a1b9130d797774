/*
 * Models a catalogue entry as a family of types built on one abstract base that holds the scalar
 * columns declared here: ids of linked records, full-text search vectors, messaging settings,
 * approval data, audit ids and sync counters. CatalogueCommon adds an EF Core navigation for each
 * linked id, bound by a ForeignKey attribute naming that id property. CatalogueCommonDto carries
 * the same links as short summary DTOs instead, and the short DTO and model add nothing. All four
 * inherit the fixed ConsentKey.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement
{
	#region CatalogueCommon
	/// <summary>
	/// Being abstract, it cannot be created on its own; the four concrete types below share its
	/// columns and its ConsentKey.
	/// </summary>
	public abstract class CatalogueCommonBase : MainSubCategoryBaseEntity, ICatalogue
    {
        /// <summary>
        /// The getter always returns 19005 and the setter discards its value, so assigning
        /// ConsentKey from a mapper, serializer or caller changes nothing. For example, setting it
        /// to 0 and reading it back still gives 19005.
        /// </summary>
        public override int ConsentKey { get => 19005; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as generated by the database on insert, so EF Core leaves the value to the store
        /// and reads it back after saving; the number comes from the database, not from code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CatalogueNo { get; set; }
        public Guid? SICCodeId { get; set; }
        public Guid? ISCOCodeId { get; set; }
        public Guid? HSCodeId { get; set; }
        // Full-text search property for metakeywords
        public NpgsqlTsVector? MetaKeywords { get; set; }
        // Normalized full-text search property for keywords
        public NpgsqlTsVector? NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so an entity created without setting it holds the enum's zero
        /// value.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId have no navigation in CatalogueCommon, unlike the
        /// consent ids beside them, so they are stored as bare values.
        /// </summary>
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Extended parameters or future proofing. It can be used to implement custom or domain specific transit route envelopes.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// Tells publisher where to send notification
        /// </summary>
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Tells publisher which algorithm to use to send the message to its endpoint. 
        /// </summary>
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Held as one string; no format for the header set is imposed by this type.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }

        /// <summary>
        /// Null leaves priority unset; this type enforces no range on it.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Tells publisher where to send response. This should be a queue name
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Nullable, so an explicit false stays distinct from never set.
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Enables publisher determine how long to wait before it discards a message when there is no consumer connected.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// This is ultimately the Ledger Key of the transaction.
        /// </summary>
		public int? AccountingKey { get; set; }

		/// <summary>
		/// ParentCorrelationId, CorrelationId and TrackingNumber are plain Guids with no
		/// navigation, so any link they express is followed only by code that reads them.
		/// </summary>
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		/// <summary>
		/// A plain int with no navigation, unlike the status ids below it; it is 0 until set.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

		// Category flags
		public bool? IsAccount { get; set; }
		/// <summary>
		/// Each category flag is a separate nullable bool, and nothing here stops one entry from
		/// being marked as goods and service at once.
		/// </summary>
		public bool? IsGoods { get; set; }
		public bool? IsService { get; set; }
		public bool? IsProduct { get; set; }

		public Certification Certification { get; set; }
		// Mark item as essentials for budgeting
		public bool? IsRequisite { get; set; }
		/// <summary>
		/// IsApproved, ApprovedOn and the two approver ids are set separately, and this type does
		/// not keep them consistent with each other.
		/// </summary>
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Version and SyncId are also generated by the store, but the Identity option covers
		/// inserts only, so EF Core does not refresh either of them on update.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These four fields are non-nullable, so a new entity starts with false flags and a
		/// default DateTime Timestamp until they are set.
		/// </summary>
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		/// <summary>
		/// Creator and modifier are each recorded as three independent ids, for user, employee and
		/// employer, and any of them may be null.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
    }

	/// <summary>
	/// Each ForeignKey attribute names the base's id property that holds the link, so the
	/// navigation and its id describe the same relationship.
	/// </summary>
	public class CatalogueCommon : CatalogueCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// SubcategoryType and SubCategory both resolve to ISubCategory through different ids, so
		/// one entry can reference two sub-category records.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
		[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
		[ForeignKey("SICCodeId")] public ISICCode? SICCode { get; set; }
		[ForeignKey("ISCOCodeId")] public IISCOCode? ISCOCode { get; set; }
		[ForeignKey("HSCodeId")] public IHSCode? HSCode { get; set; }
		[ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
		[ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
		[ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
		[ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
		[ForeignKey("ActionId")] public IAction? Action { get; set; }
		[ForeignKey("EventId")] public IEvent? Event { get; set; }
		[ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
		[ForeignKey("ContractId")] public IContract? Contract { get; set; }
		[ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
		[ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
		[ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
		[ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
		[ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
    }
	/// <summary>
	/// Carries the same links as CatalogueCommon, but each one is a short DTO, so a related record
	/// arrives as its summary fields while the base ids travel alongside.
	/// </summary>
	public class CatalogueCommonDto : CatalogueCommonBase
	{
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public SICCodeCommonShortDto? SICCode { get; set; }
        public ISCOCodeCommonShortDto? ISCOCode { get; set; }
        public HSCodeCommonShortDto? HSCode { get; set; }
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
    /// Adds no members, so it carries only the inherited columns and no linked summaries.
    /// </summary>
    public class CatalogueCommonShortDto : CatalogueCommonBase
    {
    }
    /// <summary>
    /// Has the same members as the short DTO; the two differ only by type.
    /// </summary>
    public class CatalogueCommonModel : CatalogueCommonBase
    {
    }
    #endregion

}
