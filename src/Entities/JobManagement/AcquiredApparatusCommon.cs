/*
 * Defines how an acquired apparatus record is stored and passed around, through one shared base
 * and four classes built on it. AcquiredApparatusCommonBase holds every scalar column: foreign-key
 * Guids, PostgreSQL geometric and jsonb values, scheduling, messaging, approval and audit fields.
 * It also fixes ConsentKey to a constant. AcquiredApparatusCommon adds interface-typed navigation
 * properties, each bound through [ForeignKey] to one of those Guid columns, while
 * AcquiredApparatusCommonDto exposes the same relations under the same names as short DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
	/// <summary>
	/// Abstract, so it is only ever used through its four subclasses; adding or retyping a column
	/// here changes the entity, the full DTO, the short DTO and the model at once.
	/// </summary>
	public abstract class AcquiredApparatusCommonBase : MainSubCategoryBaseEntity, IAcquiredApparatus
	{
		/// <summary>
		/// The getter always returns 30207 and the empty setter discards any assigned value, so
		/// every instance reports the same key whatever is written to it.
		/// </summary>
		public override int ConsentKey { get { return 30207; } set { } }
		// Fields inherited from Apparatus entity
		public Nullable<Guid> SubcategoryTypeId { get; set; }

		/// <summary>
		/// Gets an ApparatusConsent navigation in the entity class, whereas ApparatusId just below
		/// stays a bare Guid with no navigation.
		/// </summary>
		public Nullable<Guid> ApparatusConsentId { get; set; }

		public Nullable<Guid> ApparatusId { get; set; }

		/// <summary>
		/// Non-nullable, so a row created without setting it stores 0 rather than null; the
		/// nullable flags that follow are three-state, with null distinct from false.
		/// </summary>
		public int NumberOfApparatus { get; set; }
		public Nullable<bool> IsHired { get; set; }
		public Nullable<bool> IsInstalled { get; set; }
		/// <summary>
		/// Back to ordered list
		/// </summary>
		public Nullable<Guid> LinkInId { get; set; }
		/// <summary>
		/// Latter to ordered list
		/// </summary>
		public Nullable<Guid> LinkOutId { get; set; }
		public string? LinkingMessage { get; set; }
		public Nullable<int> LinkingMessageLingoKey { get; set; }
		/// <summary>
		/// ImageName Path
		/// </summary>
		public string ImagePath { get; set; }
		/// <summary>
		/// Icon of the ready relationship
		/// </summary>
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// Only the consent Ids and PrivacyPolicyId get navigation properties in the entity class;
		/// ProposerId, TransactionId and ObjectId remain plain Guids.
		/// </summary>
		public Nullable<Guid> PrivacyPolicyId { get; set; }
		public Nullable<Guid> ProposerConsentId { get; set; }
		public Nullable<Guid> ProposerId { get; set; }
		public Nullable<Guid> TransactionConsentId { get; set; }
		public Nullable<Guid> TransactionId { get; set; }
		public Nullable<Guid> ObjectConsentId { get; set; }
		public Nullable<Guid> ObjectId { get; set; }

		/// <summary>
		/// Stored in a PostgreSQL jsonb column, so the string must hold valid JSON or the database
		/// rejects the write; ExtendedData follows the same rule.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string Route { get; set; }
		/// <summary>
		/// Npgsql point values, an X and Y pair each, mapped to PostgreSQL's point type; an unset
		/// location is null rather than the origin.
		/// </summary>
		public Nullable<NpgsqlPoint> StartLocation { get; set; }
		public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
		public Nullable<NpgsqlPoint> EndLocation { get; set; }
		/// <summary>
		/// An NpgsqlLSeg is a line segment given by two endpoints, not a single number, so any
		/// numeric length has to be computed from those endpoints.
		/// </summary>
		public Nullable<NpgsqlLSeg> Distance { get; set; }
		public Nullable<Guid> GeoLocationId { get; set; }

		/// <summary>
		/// StartDateTime is non-nullable and reads as DateTime.MinValue when never set, whereas
		/// EndDateTime and the later times are null when unset.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> EndDateTime { get; set; }
		[DataType("timestamptz")]
		public Nullable<TimeSpan> TimeDuration { get; set; }
		public string HLCTimeZone { get; set; }
		public Nullable<int> NumberOfSlots { get; set; }
		public Nullable<int> NumberOfShifts { get; set; }
		[DataType("timestamptz")]
		public Nullable<TimeSpan> Delay { get; set; }

		[Column(TypeName = "jsonb")]
		public string ExtendedData { get; set; }
		/// <summary>
		/// Message routing data is kept as plain strings; Headers is one string, so a set of
		/// headers must be serialized into it by whoever writes the row.
		/// </summary>
		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }
		public string Headers { get; set; }
		public string MessageType { get; set; }
		public Nullable<int> Priority { get; set; }
		public string ReplyToQueue { get; set; }
		public Nullable<bool> IsPersisted { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> ExpirationTime { get; set; }
		public Nullable<int> AccountingKey { get; set; }

		public Nullable<Guid> ParentCorrelationId { get; set; }
		public Nullable<Guid> CorrelationId { get; set; }
		public Nullable<Guid> TrackingNumber { get; set; }

		public Nullable<Guid> ActionId { get; set; }
		public Nullable<Guid> EventId { get; set; }
		public Nullable<Guid> ActivityId { get; set; }
		public Nullable<Guid> ContractId { get; set; }
		public int CurrentState { get; set; }
		public Nullable<Guid> CurrentStatusId { get; set; }
		public Nullable<Guid> CurrentCommStatusId { get; set; }

		public Nullable<bool> IsAccount { get; set; }
		public Nullable<bool> IsGoods { get; set; }
		public Nullable<bool> IsService { get; set; }
		public Nullable<bool> IsProduct { get; set; }

		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
		public Nullable<bool> IsRequisite { get; set; }
		public Nullable<bool> IsApproved { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> ApprovedOn { get; set; }
		public Nullable<Guid> ApprovedByEmployeeId { get; set; }
		public Nullable<Guid> ApprovedByEmployerId { get; set; }

		/// <summary>
		/// The database generates Version and SyncId on insert, and EF Core reads the values back
		/// after SaveChanges; leave both at 0 when adding a row so the database supplies them.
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
		/// Creator and modifier are each recorded three ways (user, employee, employer), and each
		/// Guid has its own navigation, so any combination may be set.
		/// </summary>
		public Nullable<Guid> CreatedByUserId { get; set; }
		public Nullable<Guid> ModifiedByUserId { get; set; }
		public Nullable<Guid> CreatedByEmployeeId { get; set; }
		public Nullable<Guid> CreatedByEmployerId { get; set; }
		public Nullable<Guid> ModifiedByEmployeeId { get; set; }
		public Nullable<Guid> ModifiedByEmployerId { get; set; }
	}


	/// <summary>
	/// Entity form: each navigation below is bound by [ForeignKey] to the Guid property of the
	/// given name, so a key value and its loaded navigation must refer to the same row.
	/// </summary>
	public class AcquiredApparatusCommon : AcquiredApparatusCommonBase, IMainSubCategoryBaseEntity
	{
		/// <summary>
		/// SubcategoryType and SubCategory both target ISubCategory and differ only in the key
		/// column each uses.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

		[ForeignKey("SubCategoryId")]
		public ISubCategory SubCategory { get; set; }

		[ForeignKey("ApparatusConsentId")]
		public IConsent ApparatusConsent { get; set; }

		/// <summary>
		/// LinkIn and LinkOut use separate keys, so one record can point at two different linking
		/// keys.
		/// </summary>
		[ForeignKey("LinkInId")]
		public ILinkingKey LinkIn { get; set; }

		[ForeignKey("LinkOutId")]
		public ILinkingKey LinkOut { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }

		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }

		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }

		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Transfer form: each entity navigation is replaced by a short DTO under the identical
	/// property name, while all base columns are kept.
	/// </summary>
	public class AcquiredApparatusCommonDto : AcquiredApparatusCommonBase
	{
		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto SubcategoryType { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto SubCategory { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ApparatusConsent { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.LinkingKeyCommonShortDto LinkIn { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.LinkingKeyCommonShortDto LinkOut { get; set; }

		public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

		public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
		public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

		public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

		public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

		public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Adds no members, so it carries only the base columns and no related objects;
	/// AcquiredApparatusCommonModel below has the same shape.
	/// </summary>
	public class AcquiredApparatusCommonShortDto : AcquiredApparatusCommonBase
	{
	}

	public class AcquiredApparatusCommonModel : AcquiredApparatusCommonBase
	{
	}
}
