/*
 * Describes a stock entry for a tangible article in four shapes that share one abstract base. The
 * base holds every scalar column: catalogue, barcode, scale and condition keys, the in, out and
 * stock quantities, classification flags, approval and audit keys, a jsonb payload and two
 * database-generated counters. The entity class adds foreign-key navigations typed as interfaces.
 * The full DTO adds short DTOs of the same related records under the same names, and the short DTO
 * and model add nothing. Because all four inherit the base, a column added there appears in each
 * shape.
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
	public abstract class TangibleArticleEntryCommonBase : MainSubCategoryBaseEntity, ITangibleArticleEntry
	{
		/// <summary>
		/// This is a fixed consent key: the getter returns this constant and the setter ignores any
		/// value assigned.
		/// </summary>
		public override int ConsentKey { get { return 20802; } set {} }
		public Guid? SubcategoryTypeId { get; set; }
		public Guid? CatalogueId { get; set; }
		public string? BarcodeValue { get; set; }
		/// <summary>
		/// ScaleBaseId is the one non-nullable foreign key here, so EF Core treats the ScaleBase
		/// relationship as required and every entry must reference a scale base.
		/// </summary>
		public Guid ScaleBaseId { get; set; }
		public int ScaleUnit { get; set; }
		public int? UnitValue { get; set; }
		public Guid? TangibleArticleConditionId { get; set; }
		/// <summary>
		/// QuantityIn, QuantityOut and StockQuantity are independent columns, and nothing here
		/// derives StockQuantity from the other two, so code that changes one must keep the others
		/// consistent itself.
		/// </summary>
		public int QuantityIn { get; set; }
		public int QuantityOut { get; set; }
		public int StockQuantity { get; set; }
		public string? ImagePath { get; set; }
		public string? Icon { get; set; }
		public InfographicType Infographic { get; set; }
		public Guid? PrivacyPolicyId { get; set; }
		public Guid? ProposerConsentId { get; set; }
		/// <summary>
		/// ProposerId, TransactionId and ObjectId, like the correlation and tracking Guids below,
		/// have no navigation in the entity class and stay plain values.
		/// </summary>
		public Guid? ProposerId { get; set; }
		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }
		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }
		/// <summary>
		/// Column(TypeName) makes the provider create ExtendedData as a jsonb column, so PostgreSQL
		/// requires the string to hold valid JSON when it is saved.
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
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// The four classification flags are separate nullable columns, and nothing here makes them
		/// exclusive, so an entry may have several set or none.
		/// </summary>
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
		/// Both counters are database-generated on insert, so values assigned in code are not sent
		/// when the row is added.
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
		/// The creator and modifier can each be recorded as a user, an employee or an employer
		/// through separate nullable keys, with no rule here that exactly one is set.
		/// </summary>
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}

	/// <summary>
	/// This is the EF entity shape, where each navigation names in ForeignKey the scalar property
	/// that holds its key. The extra interfaces are declared only here, not on the DTO or model
	/// shapes.
	/// </summary>
	public class TangibleArticleEntryCommon : TangibleArticleEntryCommonBase, IMainSubCategoryBaseEntity, IBaseEntity
	{
				
		/// <summary>
		/// SubcategoryType and SubCategory both point at ISubCategory but through different keys,
		/// making two separate relationships to the same kind of record.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory? SubcategoryType { get; set; } = default;
		[ForeignKey("SubCategoryId")]
		public ISubCategory? SubCategory { get; set; } = default;
		[ForeignKey("CatalogueId")]
		public ICatalogue? Catalogue { get; set; } = default;
		[ForeignKey("ScaleBaseId")]
		public IScaleBase? ScaleBase { get; set; } = default;
		[ForeignKey("TangibleArticleConditionId")]
		public ITangibleArticleCondition? TangibleArticleCondition { get; set; } = default;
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
	/// This is the read shape, which replaces each navigation with a short DTO under the same
	/// property name. Related records are therefore carried as their short DTO forms instead of as
	/// interface-typed entities.
	/// </summary>
	public class TangibleArticleEntryCommonDto : TangibleArticleEntryCommonBase
	{ 
		
		public SubCategoryCommonShortDto? SubcategoryType { get; set; } = default;
		public SubCategoryCommonShortDto? SubCategory { get; set; } = default;
		public CatalogueCommonShortDto? Catalogue { get; set; } = default;
		public ScaleBaseCommonShortDto? ScaleBase { get; set; } = default;
		public TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; } = default;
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
	/// This class adds no members, so it carries only the base's scalar columns and no related
	/// records.
	/// </summary>
	public class TangibleArticleEntryCommonShortDto : TangibleArticleEntryCommonBase
	{
	}
	
	/// <summary>
	/// This class also adds nothing to the base and differs from the short DTO only by type name.
	/// </summary>
	public class TangibleArticleEntryCommonModel : TangibleArticleEntryCommonBase
	{
	}
}
