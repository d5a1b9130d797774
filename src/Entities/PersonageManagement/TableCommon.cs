/*
 * Defines one record shape for a table entry in three forms that share every scalar column through
 * the abstract TableCommonBase. TableCommon adds foreign-key navigations typed as interfaces, for
 * database mapping. TableCommonDto puts short DTOs under the same navigation names, so a transfer
 * copy carries related-row summaries instead of entity objects. TableCommonShortDto and
 * TableCommonModel add nothing, so they carry only the inherited scalar values. Any new column
 * belongs in the base so that all four classes keep the same scalar layout.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.Common;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PersonageManagement;

/// <summary>
/// Abstract, so it is never stored or sent on its own, only through the four derived classes below.
/// </summary>
public abstract class TableCommonBase : MainSubCategoryBaseEntity, ITable
{
	/// <summary>
	/// The getter always returns the same constant and the setter discards any assignment, so every
	/// subclass and every instance reports the same key whatever a mapper or caller writes to it.
	/// </summary>
	public override int ConsentKey { get => 90402; set { } }
	public Guid? SubcategoryTypeId { get; set; }
	public Guid? ClassLevelId { get; set; }
	public Guid? DinerOwnerConsentId { get; set; }
	public Guid? DinerOwnerId { get; set; }
	/// <summary>
	/// The nullable booleans here and below have three states, so null (not set) must be handled
	/// apart from false.
	/// </summary>
	public bool? IsReserved { get; set; }
	public bool? IsShared { get; set; }
	/// <summary>
	/// Plain int, so an unset value reads as 0 rather than null; nothing here checks that
	/// MinAttendees is at most MaxAttendees.
	/// </summary>
	public int MaxAttendees { get; set; }
	public int MinAttendees { get; set; }
	public Guid? LinkInId { get; set; }
	public Guid? LinkOutId { get; set; }
	public string? LinkingMessage { get; set; }
	public int? LinkingMessageLingoKey { get; set; }
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; } = InfographicType.Unknown;
	/// <summary>
	/// Npgsql type that maps to a PostgreSQL polygon column.
	/// </summary>
	public NpgsqlPolygon? SpacePlan2D { get; set; }
	/// <summary>
	/// Stored as PostgreSQL jsonb, so the database rejects text that is not valid JSON, even though
	/// the property is a plain string.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string? AdministrativeData { get; set; }

	public Guid? PrivacyPolicyId { get; set; }

	public Guid? ProposerConsentId { get; set; }
	public Guid? ProposerId { get; set; }
	public Guid? TransactionConsentId { get; set; }
	public Guid? TransactionId { get; set; }
	public Guid? ObjectConsentId { get; set; }
	public Guid? ObjectId { get; set; }
	/// <summary>
	/// Same jsonb storage rule as AdministrativeData.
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
	/// <summary>
	/// Carries the custom data type name "timestamptz", as ApprovedOn does below.
	/// </summary>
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
	/// Unlike CurrentStatusId, this is a non-nullable int and defaults to 0.
	/// </summary>
	public int CurrentState { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? CurrentCommStatusId { get; set; }
	public Certification Certification { get; set; } = Certification.Unknown;
	public bool? IsRequisite { get; set; }
	public bool? IsApproved { get; set; }
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }
	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	/// <summary>
	/// Generated by the database on insert, so values set in code are not sent when a row is added;
	/// the same holds for SyncId.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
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
/// Each navigation names its key property in ForeignKey, so renaming an id in the base means
/// updating the matching string here.
/// </summary>
public class TableCommon : TableCommonBase
{
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; } = null;
	/// <summary>
	/// Keyed by SubCategoryId, which is a different key from the SubcategoryTypeId behind
	/// SubcategoryType above.
	/// </summary>
	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; } = null;
	[ForeignKey("ClassLevelId")]
	public IClassLevel? ClassLevel { get; set; } = null;
	[ForeignKey("DinerOwnerConsentId")]
	public IConsent? DinerOwnerConsent { get; set; } = null;
	[ForeignKey("LinkInId")]
	public ILinkingKey? LinkIn { get; set; } = null;
	[ForeignKey("LinkOutId")]
	public ILinkingKey? LinkOut { get; set; } = null;


	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; } = null;

	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; } = null;
	[ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; } = null;
	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; } = null;
	[ForeignKey("ActionId")]
	public IAction? Action { get; set; } = null;
	[ForeignKey("EventId")]
	public IEvent? Event { get; set; } = null;
	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; } = null;
	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; } = null;
	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; } = null;
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; } = null;
	/// <summary>
	/// Has no null initializer, unlike its neighbours, but a reference-type property defaults to
	/// null anyway, so it behaves the same.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }
	[ForeignKey("CreatedByUserId")]
	public IUser? CreatedByUser { get; set; } = null;
	[ForeignKey("ModifiedByUserId")]
	public IUser? ModifiedByUser { get; set; } = null;
	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; } = null;
	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; } = null;
	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; } = null;
	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; } = null;
}

/// <summary>
/// Keeps the navigation names of TableCommon, so each relation appears under the same property name
/// with a short DTO type.
/// </summary>
public class TableCommonDto : TableCommonBase
{
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	public ClassLevelCommonShortDto? ClassLevel { get; set; }
	public ConsentCommonShortDto? DinerOwnerConsent { get; set; }
	public LinkingKeyCommonShortDto? LinkIn { get; set; }
	public LinkingKeyCommonShortDto? LinkOut { get; set; }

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
/// Adds no members, so it is a copy of the base's scalar fields without any related-row data.
/// </summary>
public class TableCommonShortDto : TableCommonBase
{


}

/// <summary>
/// Also adds nothing, so it has the same shape as TableCommonShortDto.
/// </summary>
public class TableCommonModel : TableCommonBase
{

}
