/*
 * Describes a tangible article model, identified by a ModelCode with an optional DateFrom and
 * DateTo, in the same four shapes as the stock entry types. These are an abstract base with all
 * scalar columns, an EF entity with interface-typed navigations, a full DTO with short DTO
 * counterparts, and empty short DTO and model classes. Unlike the entry, it has no catalogue,
 * scale, condition, barcode or quantity columns, so its entity and DTO carry no navigations for
 * those records. The consent key, jsonb payload, generated counters and audit keys behave as in
 * the other bases.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.StockManagement
{
    public abstract class TangibleArticleModelCommonBase : MainSubCategoryBaseEntity, ITangibleArticleModel
	{
		/// <summary>
		/// The getter returns this fixed key and the setter stores nothing, so the value cannot be
		/// changed per instance.
		/// </summary>
		public override int ConsentKey { get { return 20803; } set {} }
		public Guid? SubcategoryTypeId { get; set; }
		/// <summary>
		/// ModelCode is a non-nullable string with no initializer, so a new instance holds null
		/// until it is assigned.
		/// </summary>
		public string ModelCode { get; set; }
		/// <summary>
		/// DateFrom and DateTo are both optional, and nothing here checks that DateFrom precedes
		/// DateTo, so either bound may be left null.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? DateFrom { get; set; }
		[DataType("timestamptz")]
		public DateTime? DateTo { get; set; }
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
		/// This is stored as jsonb, so saving requires the string to parse as JSON.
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
		/// CurrentState is a plain int alongside the CurrentStatusId key; the two are separate
		/// columns and nothing here keeps them in step.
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
		/// Identity generation means the database sets Version and SyncId when the row is inserted,
		/// ignoring values set beforehand.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }
		/// <summary>
		/// The audit keys for user, employee and employer are independent and all optional.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}

	/// <summary>
	/// This is the EF entity shape, where each ForeignKey attribute names the scalar property that
	/// stores the related key. Every navigation starts as null until a related record is assigned
	/// or loaded.
	/// </summary>
	public class TangibleArticleModelCommon : TangibleArticleModelCommonBase, IMainSubCategoryBaseEntity, IBaseEntity
	{
				
		/// <summary>
		/// Both subcategory navigations target ISubCategory through different keys, giving two
		/// independent relationships to the same kind of record.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory? SubcategoryType { get; set; } = default;
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; } = default;
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy { get; set; } = default;
		[ForeignKey("ProposerConsentId")]
		public IConsent? ProposerConsent { get; set; } = default;
		[ForeignKey("TransactionConsentId")]
		public IConsent? TransactionConsent { get; set; } = default;
		[ForeignKey("ObjectConsentId")]
		public IConsent? ObjectConsent { get; set; } = default;
		[ForeignKey("ActionId")]
		public IAction? Action { get; set; } = default;
		[ForeignKey("EventId")]
		public IEvent? Event { get; set; } = default;
		[ForeignKey("ActivityId")]
		public IActivity? Activity { get; set; } = default;
		[ForeignKey("ContractId")]
		public IContract? Contract { get; set; } = default;
		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus { get; set; } = default;
		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus { get; set; } = default;
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; } = default;
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; } = default;
		[ForeignKey("CreatedByUserId")]
		public IUser? CreatedByUser { get; set; } = default;
		[ForeignKey("ModifiedByUserId")]
		public IUser? ModifiedByUser { get; set; } = default;
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee? CreatedByEmployee { get; set; } = default;
		[ForeignKey("CreatedByEmployerId")]
		public IEmployer? CreatedByEmployer { get; set; } = default;
		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee? ModifiedByEmployee { get; set; } = default;
		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer? ModifiedByEmployer { get; set; } = default;
	}
	
	/// <summary>
	/// This is the read shape, which pairs each entity navigation with a short DTO of the same
	/// name, and every such property starts as null.
	/// </summary>
	public class TangibleArticleModelCommonDto : TangibleArticleModelCommonBase
	{ 
		
		public SubCategoryCommonShortDto? SubcategoryType { get; set; } = default;
		public SubCategoryCommonShortDto? SubCategory { get; set; } = default;
		public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; } = default;
		public ConsentCommonShortDto? ProposerConsent { get; set; } = default;
		public ConsentCommonShortDto? TransactionConsent { get; set; } = default;
		public ConsentCommonShortDto? ObjectConsent { get; set; } = default;
		public ActionCommonShortDto? Action { get; set; } = default;
		public EventCommonShortDto? Event { get; set; } = default;
		public ActivityCommonShortDto? Activity { get; set; } = default;
		public ContractCommonShortDto? Contract { get; set; } = default;
		public StatusCommonShortDto? CurrentStatus { get; set; } = default;
		public CommStatusCommonShortDto? CurrentCommStatus { get; set; } = default;
		public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = default;
		public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = default;
		public UserCommonShortDto? CreatedByUser { get; set; } = default;
		public UserCommonShortDto? ModifiedByUser { get; set; } = default;
		public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = default;
		public EmployerCommonShortDto? CreatedByEmployer { get; set; } = default;
		public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = default;
		public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = default;
	}

	/// <summary>
	/// This empty subclass exposes only the base's scalar columns.
	/// </summary>
	public class TangibleArticleModelCommonShortDto : TangibleArticleModelCommonBase
	{
	}
	
	/// <summary>
	/// This class is likewise empty and differs from the short DTO only by its type name.
	/// </summary>
	public class TangibleArticleModelCommonModel : TangibleArticleModelCommonBase
	{
	}
}
