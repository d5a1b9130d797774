/*
 * Defines the fixed-element record as an abstract base that holds only scalar columns, plus four
 * shapes built on it. FixedElementCommon adds foreign-key navigations typed as interfaces.
 * FixedElementCommonDto repeats those navigation names with short DTO types.
 * FixedElementCommonShortDto and FixedElementCommonModel add nothing. Because every shape inherits
 * the same scalars, a column added to the base appears in all four. Attributes map columns to
 * PostgreSQL types such as jsonb, timestamptz and polygon.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

public abstract class FixedElementCommonBase
: MainSubCategoryBaseEntity
, IFixedElement
#region Static Member Declarations
#endregion
{
	#region Constructors
	protected FixedElementCommonBase() { }
#endregion
	/// <summary>
	/// The getter always returns 60012 and the setter discards its value, so assigning ConsentKey
	/// from code or a mapper leaves it unchanged; PropertyCommonBase fixes a different number,
	/// 60004.
	/// </summary>
	public override int ConsentKey { get => 60012; set { } }
	#region Primitive Properties
	public Guid? SubcategoryTypeId { get; set; }
	/// <summary>
	/// Marked as a database identity, so EF Core expects the database to supply FixedElementNo on
	/// insert and reads the generated number back after saving.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int FixedElementNo { get; set; }
	public string? Alpha3Code { get; set; }
	public int AlphaNumericCode { get; set; }
	public Guid? LocalAuthorityId { get; set; }
	/// <summary>
	/// Despite its name this holds a full DateTime mapped to timestamptz, not a bare year number,
	/// so a year must be stored as a date within that year.
	/// </summary>
	[DataType("timestamptz")] public DateTime? EstablishYear { get; set; }
	public int NumberOfSubobject { get; set; }
	public decimal? AreaSquareMeters { get; set; }
	public Guid? CapacityId { get; set; }
	public decimal? VolumeCubicMeters { get; set; }
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; }
	/// <summary>
	/// Maps to the PostgreSQL polygon type through Npgsql; a null value leaves the column empty.
	/// </summary>
	public NpgsqlPolygon? SpacePlan2D { get; set; }
	/// <summary>
	/// Kept as a raw string in C#, so nothing here checks its shape; the jsonb column type means
	/// PostgreSQL rejects text that is not valid JSON when it is written.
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
	[Column(TypeName = "jsonb")]
	public string? ExtendedData { get; set; }
	/// <summary>
	/// These routing and header fields are stored as plain values; nothing in this class reads or
	/// acts on them.
	/// </summary>
	public string? ExchangeName { get; set; }
	public string? RoutingKey { get; set; }
	public string? Headers { get; set; }
	public string? MessageType { get; set; }
	public int? Priority { get; set; }
	public string? ReplyToQueue { get; set; }
	public bool? IsPersisted { get; set; }
	[DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
	public int? AccountingKey { get; set; }
	public Guid? ParentCorrelationId { get; set; }
	public Guid? CorrelationId { get; set; }
	public Guid? TrackingNumber { get; set; }
	public Guid? ActionId { get; set; }
	public Guid? EventId { get; set; }
	public Guid? ActivityId { get; set; }
	public Guid? ContractId { get; set; }
	/// <summary>
	/// Non-nullable, so an unset CurrentState is stored as 0 rather than null, unlike the nullable
	/// CurrentStatusId beside it.
	/// </summary>
	public int CurrentState { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? CurrentCommStatusId { get; set; }
	/// <summary>
	/// A non-nullable enum, so a new record carries the enum's zero value until it is set.
	/// </summary>
	public Enums.Certification Certification { get; set; }
	public bool? IsRequisite { get; set; }
	public bool? IsApproved { get; set; }
	[DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	/// <summary>
	/// Both Version and SyncId are database identities, so their values come from the database on
	/// insert, not from code.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
	/// <summary>
	/// Unlike the nullable date fields, Timestamp is non-nullable and has no timestamptz attribute,
	/// so it takes the default mapping and holds DateTime.MinValue if never set.
	/// </summary>
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
	#endregion
	#region Navigation Properties
	#endregion
}
/// <summary>
/// The entity shape: each navigation's ForeignKey attribute names the scalar id inherited from
/// FixedElementCommonBase, so setting either the id or the navigation refers to the same row.
/// </summary>
public class FixedElementCommon
: FixedElementCommonBase
, IMainSubCategoryBaseEntity
#region Static Member Declarations
#endregion
{
	#region Constructors
	public FixedElementCommon() { }
	#endregion
	#region Primitive Properties
	#endregion
	#region Navigation Properties
	[ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
	/// <summary>
	/// Unlike the other keys here, SubCategoryId is not among the scalars declared in
	/// FixedElementCommonBase.
	/// </summary>
	[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
	[ForeignKey("LocalAuthorityId")] public IAuthority? LocalAuthority { get; set; }
	[ForeignKey("CapacityId")] public ICapacity? Capacity { get; set; }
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
	/// <summary>
	/// Approval, creation and modification each have both an employee and an employer reference,
	/// all nullable, so any of them may be set or left empty.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
	[ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }
	[ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
	[ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
	[ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
	[ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
	#endregion
}
/// <summary>
/// Same navigation names as FixedElementCommon but typed as short DTOs, so related records travel
/// in their short form. It does not implement IMainSubCategoryBaseEntity.
/// </summary>
public class FixedElementCommonDto
: FixedElementCommonBase
#region Static Member Declarations
#endregion
{
	#region Navigation Properties
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
	public AuthorityCommonShortDto? LocalAuthority { get; set; }
	public CapacityCommonShortDto? Capacity { get; set; }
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
	#endregion
}
/// <summary>
/// Adds no members, so it carries exactly the inherited scalars and no navigations.
/// </summary>
public class FixedElementCommonShortDto
: FixedElementCommonBase
#region Static Member Declarations
#endregion
{
}
/// <summary>
/// Like the short DTO, it is only the base scalars with no navigations.
/// </summary>
public class FixedElementCommonModel
: FixedElementCommonBase
#region Static Member Declarations
#endregion
{
}
