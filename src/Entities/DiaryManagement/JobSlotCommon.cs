/*
 * Describes a job slot as data only, in four concrete forms built on one abstract base that holds
 * every scalar column. JobSlotCommon adds Entity Framework navigation properties, each tied to a
 * key in the base by its [ForeignKey] name. JobSlotCommonDto swaps those navigations for
 * same-named short DTOs, and the ShortDto and Model types add nothing to the base. A column added
 * to the base therefore reaches all four types at once. A new reference needs a Guid? key in the
 * base, a navigation in the entity and usually a matching DTO property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
	/// <summary>
	/// Abstract, so only the subclasses below are instantiated; its only member with logic is the
	/// ConsentKey override.
	/// </summary>
	public abstract class JobSlotCommonBase : MainSubCategoryBaseEntity, IJobSlot
	{
		/// <summary>
		/// The getter returns a constant and the setter discards its value, so assigning ConsentKey
		/// = 5 and reading it back still yields 90216 on every job-slot type.
		/// </summary>
		public override int ConsentKey { get => 90216; set { } }

		public Guid? SubcategoryTypeId { get; set; }

		/// <summary>
		/// The database assigns this number on insert, and EF Core reads it back after SaveChanges,
		/// so a new instance left at 0 gets its real value only once saved.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int JobSlotNo { get; set; }

		public string? Message { get; set; }

		public int? MessageLingoKey { get; set; }

		/// <summary>
		/// These flags are bool?, so null is distinct from false; a test such as IsDelivered ==
		/// true treats both null and false as not delivered.
		/// </summary>
		public bool? IsDelivered { get; set; }

		public bool? IsMessageRead { get; set; }

		public bool? IsBanked { get; set; }

		/// <summary>
		/// A DateTimeOffset carries its own UTC offset, unlike StartDateTime and EndDateTime below,
		/// which are plain DateTime values.
		/// </summary>
		[DataType("timestamptz")]
		public DateTimeOffset? TimeFloat { get; set; }

		public bool? IsShiftSlot { get; set; }

		public bool? IsApparatus { get; set; }

		public bool? IsLocationTracking { get; set; }

		/// <summary>
		/// Each consent id is paired with a plain party id (ClientId, ContractorId, and later
		/// ProposerId, TransactionId, ObjectId); JobSlotCommon gives navigations to the consent ids
		/// only, so the party ids stay bare Guids.
		/// </summary>
		public Guid? ClientConsentId { get; set; }
		public Guid? ClientId { get; set; }

		public Guid? ContractorConsentId { get; set; }
		public Guid? ContractorId { get; set; }

		/// <summary>
		/// Non-nullable ints default to 0, so a slot built without setting them has MinAttendees =
		/// MaxAttendees = 0; these types impose no ordering between the two.
		/// </summary>
		public int MaxAttendees { get; set; }
		public int MinAttendees { get; set; }

		/// <summary>
		/// LinkInId and LinkOutId resolve to the LinkIn and LinkOut navigations in JobSlotCommon,
		/// while IsPredecessor and IsSuccessor are separate columns, not derived from whether a
		/// link id is set.
		/// </summary>
		public Guid? LinkInId { get; set; }
		public bool? IsPredecessor { get; set; }

		public bool? IsSuccessor { get; set; }
		public Guid? LinkOutId { get; set; }

		public bool? IsMultitask { get; set; }

		public bool? IsRemoteTask { get; set; }

		public string? ImagePath { get; set; }

		public string? Icon { get; set; }

		/// <summary>
		/// Non-nullable enum, so an unset value reads as the enum's zero member; Certification
		/// below behaves the same way.
		/// </summary>
		public InfographicType Infographic { get; set; }

		public bool? AutoRun { get; set; }

		/// <summary>
		/// A settable column, independent of the fixed ConsentKey above; changing one never affects
		/// the other.
		/// </summary>
		public int EntityConsentKey { get; set; }

		public bool? IsMainEntity { get; set; }

		public Guid? PrivacyPolicyId { get; set; }

		public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId { get; set; }

		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }

		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }

		/// <summary>
		/// Mapped to a PostgreSQL jsonb column but exposed as raw text, so callers serialize and
		/// parse the JSON themselves, and PostgreSQL rejects text that is not valid JSON when the
		/// row is saved.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? Route { get; set; }
		public NpgsqlPoint? StartLocation { get; set; }
		public NpgsqlPoint? CurrentLocation { get; set; }
		public NpgsqlPoint? EndLocation { get; set; }
		/// <summary>
		/// A line segment with Start and End points, not a numeric length; any length has to be
		/// computed from those two points.
		/// </summary>
		public NpgsqlLSeg? Distance { get; set; }
		public Guid? GeoLocationId { get; set; }

		/// <summary>
		/// Non-nullable, so a new instance reads DateTime.MinValue until set, whereas EndDateTime
		/// may stay null.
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

		/// <summary>
		/// Same jsonb handling as Route: a raw JSON string that callers serialize themselves.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? ExtendedData { get; set; }
		public string? ExchangeName { get; set; }
		public string? RoutingKey { get; set; }
		/// <summary>
		/// Headers is a single string, not a collection, so several headers have to be packed into
		/// one value by whoever writes it.
		/// </summary>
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
		/// The numeric state and the CurrentStatusId reference are stored as separate columns;
		/// nothing in these types keeps them consistent.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }

		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// Calendar parts are stored columns, not computed from StartDateTime, so moving the start
		/// leaves them unchanged; Year reads 0 until set, and the rest may be null.
		/// </summary>
		public int Year { get; set; }
		public int? DayOfYear { get; set; }
		public int? WeekOfYear { get; set; }
		public int? DayOfMonth { get; set; }
		public int? HourOfDay { get; set; }
		public int? MinOfHour { get; set; }
		public bool? IsUnavailable { get; set; }
		/// <summary>
		/// Recurrence can be given both through Interval, Occurrence and Frequency and through
		/// CronExpression; the columns are stored independently, and no precedence between them is
		/// set here.
		/// </summary>
		public int? Interval { get; set; }
		public int? Occurrence { get; set; }
		public SchedulingFrequency? Frequency { get; set; }
		public string? CronExpression { get; set; }
		public Month? MonthOfYear { get; set; }
		public DayOfWeek? DayOfWeek { get; set; }

		public bool? IsAccount { get; set; }

		public bool? IsGoods { get; set; }

		public bool? IsService { get; set; }

		public bool? IsProduct { get; set; }

		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

		public bool? IsRequisite { get; set; }

		public bool? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }

		public Guid? ApprovedByEmployeeId { get; set; }

		public Guid? ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Like JobSlotNo, Version and SyncId are identity columns filled by the database on
		/// insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These flags are plain bool, defaulting to false, unlike the nullable flags above.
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
	/// Each [ForeignKey] string must match a key property name exactly, so renaming a key in the
	/// base without updating the string here breaks that relationship's mapping.
	/// </summary>
	public class JobSlotCommon : JobSlotCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// Both navigations are typed ISubCategory but use different keys whose casing differs:
		/// SubcategoryTypeId versus SubCategoryId, which is not among the keys declared in
		/// JobSlotCommonBase.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
		[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
		[ForeignKey("ClientConsentId")] public IConsent? ClientConsent { get; set; }
		[ForeignKey("ContractorConsentId")] public IConsent? ContractorConsent { get; set; }
		[ForeignKey("LinkInId")] public Zennovik.Core.Domain.ILinkingKey? LinkIn { get; set; }
		[ForeignKey("LinkOutId")] public Zennovik.Core.Domain.ILinkingKey? LinkOut { get; set; }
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
		/// <summary>
		/// Audit navigations, one for each of the six creator and modifier ids at the end of the
		/// base.
		/// </summary>
		[ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
		[ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
		[ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
		[ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
		[ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Has a same-named short-DTO property for each of the entity's 24 navigations, with no
	/// [ForeignKey] attributes and without the IMainSubCategoryBaseEntity interface the entity
	/// declares.
	/// </summary>
	public class JobSlotCommonDto : JobSlotCommonBase
	{
		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ClientConsent { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ContractorConsent { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkIn { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.LinkingKeyCommonShortDto? LinkOut { get; set; }
		public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Carries every scalar column, foreign-key ids included, but no nested objects.
	/// </summary>
	public class JobSlotCommonShortDto : JobSlotCommonBase
	{
	}

	/// <summary>
	/// Member-for-member identical to JobSlotCommonShortDto; the two differ only in type name.
	/// </summary>
	public class JobSlotCommonModel : JobSlotCommonBase
	{
	}
}
