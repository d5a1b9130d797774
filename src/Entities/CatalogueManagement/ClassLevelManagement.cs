/*
 * Models a class-level entry with five class flags (first, business, economy, second and other),
 * using the same four-type family as catalogue entries. An abstract base holds the scalar columns,
 * and ClassLevelCommon adds EF Core navigations bound by ForeignKey attributes to those ids.
 * ClassLevelCommonDto swaps the navigations for short summary DTOs, and the short DTO and model
 * add nothing. ConsentKey is fixed at 19011 for all of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement
{
	#region ClassLevelCommon
	/// <summary>
	/// Being abstract, it cannot be created on its own; the concrete types below inherit its
	/// columns unchanged.
	/// </summary>
	public abstract class ClassLevelCommonBase : MainSubCategoryBaseEntity, IClassLevel
    {
        /// <summary>
        /// The getter always returns 19011 and the setter drops whatever it is given, so a value
        /// assigned during mapping or deserialization is lost and reading gives 19011 again.
        /// </summary>
        public override int ConsentKey { get => 19011; set { } }

        /// <summary>
        /// This is a second sub-category link, which ClassLevelCommon resolves through its
        /// SubcategoryType navigation; null leaves it unlinked.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Applies to Airline, Shipping, Rail and Bus tickets
        /// </summary>
        public bool? IsFirstClass { get; set; }
        /// <summary>
        /// Applies to Airline, Shipping, Rail and Bus tickets
        /// </summary>
        public bool? IsBusinessClass { get; set; }
        /// <summary>
        /// Applies to Airline, Shipping, Rail and Bus tickets
        /// </summary>
        public bool? IsEconomyClass { get; set; }
        /// <summary>
        /// Applies to Airline, Shipping, Rail and Bus tickets
        /// </summary>
        public bool? IsSecondClass { get; set; }
        /// <summary>
        /// Like the four flags above, this is a separate nullable bool. Nothing here keeps the five
        /// exclusive, so an entry may be both first and business class, or leave all five null.
        /// </summary>
        public bool? IsOtherClass { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so an entry created without setting it holds the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// ProposerId, TransactionId and ObjectId get no navigation in ClassLevelCommon, while
        /// their consent ids do, so these three are stored as bare values.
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
        /// Kept as a single string; this type sets no format for the headers.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }

        /// <summary>
        /// Null means no priority was given; no range is checked here.
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// Tells publisher where to send response. This should be a queue name
        /// </summary>
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Nullable, so an explicit false remains distinct from unset.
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
		/// These three Guids have no navigation, so nothing here checks that they refer to an
		/// existing record.
		/// </summary>
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		/// <summary>
		/// A plain int with no navigation, unlike the status ids that follow; it is 0 until
		/// assigned.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		// Category flags
		public bool? IsAccount { get; set; }
		/// <summary>
		/// The category flags are independent nullable bools, and any combination of them,
		/// including all null, is accepted.
		/// </summary>
		public bool? IsGoods { get; set; }
		public bool? IsService { get; set; }
		public bool? IsProduct { get; set; }
		/// <summary>
		/// A non-nullable enum, so it defaults to the zero member when not set.
		/// </summary>
		public Certification Certification { get; set; }
		// Mark item as essentials for budgeting
		public bool? IsRequisite { get; set; }
		/// <summary>
		/// The approval flag, date and approver ids are stored separately, and this type does not
		/// tie them together.
		/// </summary>
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Generated by the database on insert and read back by EF Core after saving; the Identity
		/// option does not cover later updates.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These non-nullable fields start as false, or as a default DateTime for Timestamp, until
		/// assigned.
		/// </summary>
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		/// <summary>
		/// Creator and modifier each have three independent nullable ids, one each for user,
		/// employee and employer.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
    }

	/// <summary>
	/// Each ForeignKey attribute names the id property on the base, pairing every navigation with
	/// the Guid that stores its link.
	/// </summary>
	public class ClassLevelCommon : ClassLevelCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// Both navigations resolve to ISubCategory through different ids, so one entry can point
		/// at two sub-category records.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
		[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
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
	/// Mirrors ClassLevelCommon's links as short DTOs, so each related record travels as a summary
	/// beside the inherited ids.
	/// </summary>
	public class ClassLevelCommonDto : ClassLevelCommonBase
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
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds no members and carries only the inherited columns; ClassLevelCommonModel below is
    /// identical apart from its type.
    /// </summary>
    public class ClassLevelCommonShortDto : ClassLevelCommonBase
    {
    }
    public class ClassLevelCommonModel : ClassLevelCommonBase
    {
    }
	#endregion

}
