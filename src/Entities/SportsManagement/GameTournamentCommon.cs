/*
 * Declares the stored shape of a game tournament and the classes derived from it.
 * GameTournamentCommonBase holds the scalar columns: identity-generated numbers, attendee limits,
 * PostgreSQL point and line-segment geometry, jsonb text, timing, messaging, correlation and
 * approval fields, and the foreign-key Ids. GameTournamentCommon links those Ids to navigation
 * properties through ForeignKey attributes. The DTO replaces those navigations with short DTOs
 * under the same names, while the short DTO and model add nothing. Every subclass therefore
 * reports the same fixed ConsentKey.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.SportsManagement;



/// <summary>
/// The class is abstract, so only its subclasses are instantiated. Every foreign-key Id named by a
/// ForeignKey attribute in GameTournamentCommon must exist here under exactly that name.
/// </summary>
public abstract class GameTournamentCommonBase : MainSubCategoryBaseEntity, IGameTournament
{
	/// <summary>
	/// The getter always returns 20236 and the empty setter discards any assigned value, so a
	/// mapper or materializer that writes this property cannot change it.
	/// </summary>
	public override int ConsentKey { get => 20236; set { } }

	public Guid? SubcategoryTypeId { get; set; }

	/// <summary>
	/// Identity generation means the database assigns this number on insert and EF Core reads it
	/// back into the entity after saving. Version and SyncId below work the same way.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int GameTournamentNo { get; set; }

	public string? Message { get; set; }

	public int? MessageLingoKey { get; set; }

	/// <summary>
	/// Nullable flags like this one have three states, so null (not set) must be handled separately
	/// from false.
	/// </summary>
	public bool? IsLocationTracking { get; set; }

	/// <summary>
	/// Both counts are non-nullable and are 0 when not assigned.
	/// </summary>
	public int MaxAttendees { get; set; }
	public int MinAttendees { get; set; }


	public Guid? LinkInId { get; set; }
	public Guid? LinkOutId { get; set; }

	public bool? IsMultiTask { get; set; }
	public bool? IsRemoteTask { get; set; }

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
	/// The jsonb column type makes PostgreSQL parse the string on write, so Route must hold valid
	/// JSON or null. ExtendedData below follows the same rule.
	/// </summary>
	[Column(TypeName = "jsonb")]

	public string? Route { get; set; }
	/// <summary>
	/// These map to PostgreSQL point and lseg columns. Distance is a line segment between two
	/// points, not a numeric length.
	/// </summary>
	public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }
	public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }

	/// <summary>
	/// Unlike EndDateTime, the start is non-nullable, so an unassigned value is DateTime.MinValue
	/// rather than null.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime StartDateTime { get; set; }

	[DataType("timestamptz")]
	public DateTime? EndDateTime { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? TimeDuration { get; set; }
	public string? HLCTimeZone { get; set; }
	public int? NumberOfSlots { get; set; }
	public int? NumberOfShifts { get; set; }

	[DataType("timestamptz")]
	public TimeSpan? Delay { get; set; }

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
	/// CurrentState is a plain int next to the nullable status Ids, so it always has a value, 0
	/// when unset.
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

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }

	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }

	/// <summary>
	/// These four flags and Timestamp are non-nullable, so they default to false and
	/// DateTime.MinValue unless set.
	/// </summary>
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
/// Each ForeignKey attribute names the Id property on the base class that backs the navigation.
/// Unlike the team player entity, this one also links CreatedByUserId and ModifiedByUserId to user
/// records.
/// </summary>
public class GameTournamentCommon : GameTournamentCommonBase, IMainSubCategoryBaseEntity
{
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }
	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }
	[ForeignKey("LinkInId")]
	public ILinkingKey? LinkIn { get; set; }
	[ForeignKey("LinkOutId")]
	public ILinkingKey? LinkOut { get; set; }
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }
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
	[ForeignKey("CreatedByUserId")]
	public IUser? CreatedByUser { get; set; }
	[ForeignKey("ModifiedByUserId")]
	public IUser? ModifiedByUser { get; set; }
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
/// Property names match the navigations of GameTournamentCommon one for one, but each is typed as a
/// short DTO and is null when the relation is absent.
/// </summary>
public class GameTournamentCommonDto : GameTournamentCommonBase
{
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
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
/// Carries only the inherited scalar fields and Ids, with no related records. The model class has
/// the same shape.
/// </summary>
public class GameTournamentCommonShortDto : GameTournamentCommonBase { }


public class GameTournamentCommonModel : GameTournamentCommonBase { }
