/*
 * Declares the shared field set for Footway records and the entity and transfer classes derived
 * from it. FootwayCommonBase holds scalar data only: category, consent and ownership ids, a time
 * window, geometry and route data, message-routing settings, state and approval ids, sync counters
 * and audit ids. It is abstract, so only its subclasses are created. FootwayCommon maps those ids
 * to navigation properties for Entity Framework Core, FootwayCommonDto exposes the same relations
 * as short DTOs, and FootwayCommonShortDto and FootwayCommonModel reuse the base unchanged.
 */
using System;
using NpgsqlTypes;




using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Identity;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

using Zennovik.Core.Domain;
namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
	public abstract class FootwayCommonBase : MainSubCategoryBaseEntity
			, IFootway 
			
			, IFlexDataRoute
			, ITransitRoute
			, IMassTransitRoute
			
			, IApprobationBase
			, IDataSynchronization
			, IUserBase
			, IEmployeeBase

	{
		/// <summary>
		/// Reading always yields the fixed 60711 whatever was assigned, and the empty setter drops
		/// every write, so mappers or deserializers that set this property leave it unchanged for
		/// all Footway subclasses.
		/// </summary>
		public override int ConsentKey 
		{
			get
			{
				return 60711;
			}
			
			set
			{
			}
		}

		public Guid? SubcategoryTypeId {get;set;}

		public string? ImagePath {get;set;}

		public string? Icon {get;set;}

		public InfographicType Infographic { get; set; }

		/// <summary>
		/// Stored as a PostgreSQL polygon value through Npgsql's geometric type; null means no plan
		/// is recorded.
		/// </summary>
		public NpgsqlPolygon? ArialPlan2D {get;set;}

		/// <summary>
		/// With the jsonb column type, PostgreSQL parses the string when the row is written, so
		/// text that is not valid JSON is rejected.
		/// </summary>
		[Column(TypeName = "jsonb")]		
		public string? AdministrativeData {get;set;}
		
// Entities Properties
		public Guid? PrivacyPolicyId {get;set;}

		public Guid? ProposerConsentId {get;set;}

		public Guid? ProposerId {get;set;}

		public Guid? TransactionConsentId {get;set;}

		public Guid? TransactionId {get;set;}

		public Guid? ObjectConsentId {get;set;}

		public Guid? ObjectId {get;set;}

// Time Properties
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }

		/// <summary>
		/// Nullable, unlike StartDateTime above, so an open-ended Footway can leave its end unset.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime? EndDateTime { get; set; }

		[DataType("timestamptz")]
		public TimeSpan? TimeDuration { get; set; }

		public string? HLCTimeZone {get;set;}

		[DataType("timestamptz")]
		public TimeSpan? Delay { get; set; }

// FlexDataRoute Properties
		[Column(TypeName = "jsonb")]
		public string? Route {get;set;}

		/// <summary>
		/// If no Route or Path, to record departure and arrival points of Route
		/// StartLocation => Departure, EndLocation => Arrival
		/// </summary>
		public NpgsqlPoint? StartLocation {get;set;}

		public NpgsqlPoint? CurrentLocation {get;set;}

		public NpgsqlPoint? EndLocation {get;set;}

		/// <summary>
		/// Held as a PostgreSQL line segment between two points, not as a numeric length, so any
		/// length must be computed from its endpoints.
		/// </summary>
		public NpgsqlLSeg? Distance {get;set;}
		
// TransitRoute Properties
		public Guid? GeoLocationId {get;set;}

		/// <summary>
		/// Same jsonb rule as AdministrativeData: the stored string must parse as JSON.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string? ExtendedData {get;set;}
		
// MassTransitRoute Properties
		public string? ExchangeName {get;set;}

		public string? RoutingKey {get;set;}

		public string? Headers {get;set;}

		public string? MessageType {get;set;}

		public int? Priority {get;set;}

		public string? ReplyToQueue {get;set;}

		public bool? IsPersisted {get;set;}

		[DataType("timestamptz")]
		public DateTime? ExpirationTime {get;set;}

		public int? AccountingKey {get;set;}

		public Guid? ParentCorrelationId { get; set; }

		public Guid? CorrelationId { get; set; }

// Track Properties
		public Guid? TrackingNumber { get; set; }
		
// State Properties
		public Guid? ActionId {get;set;}

		public Guid? EventId {get;set;}

		public Guid? ActivityId {get;set;}

		public Guid? ContractId {get;set;}

		/// <summary>
		/// Plain int with no nullable marker, so a new record holds state 0 until something assigns
		/// it.
		/// </summary>
		public int CurrentState {get;set;}

		public Guid? CurrentStatusId {get;set;}

		public Guid? CurrentCommStatusId {get;set;}

// Versioning Needed Properties
		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

		public bool? IsRequisite { get; set; }

		public bool? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		
		public Guid? ApprovedByEmployeeId { get; set; }

		public Guid? ApprovedByEmployerId { get; set; }

// Sync
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		/// <summary>
		/// Like Version above, this is marked as generated by the database on insert, so Entity
		/// Framework Core expects the database to supply the value while the property keeps its
		/// default of 0, and reads it back after saving.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }

		public bool IsBroadcast { get; set; }

		public DateTime Timestamp {get;set;}

		public bool IsDownload { get; set; }

		public bool IsDeltaServe { get; set; }

// User Properties

		public Guid? CreatedByUserId {get;set;}

		public Guid? ModifiedByUserId {get;set;}

		public Guid? CreatedByEmployeeId {get;set;}

		public Guid? CreatedByEmployerId {get;set;}

		public Guid? ModifiedByEmployeeId {get;set;}

		public Guid? ModifiedByEmployerId {get;set;}

		
	}

	
	
	/// <summary>
	/// Each navigation names an id declared in FootwayCommonBase through nameof, which keeps the
	/// relation and its key column linked by the compiler; leaving a navigation unloaded leaves its
	/// id as it is.
	/// </summary>
	public class FootwayCommon : FootwayCommonBase 
			, IMainSubCategoryBaseEntity
	{
		[ForeignKey (nameof(SubcategoryTypeId))]
		public ISubCategory SubcategoryType {get;set;}

		[ForeignKey (nameof(SubCategoryId))]
		public ISubCategory SubCategory {get;set;}

		[ForeignKey (nameof(PrivacyPolicyId))]
		public IPrivacyPolicy PrivacyPolicy {get;set;}

		[ForeignKey (nameof(ProposerConsentId))]
		public IConsent ProposerConsent {get;set;}

		[ForeignKey (nameof(TransactionConsentId))]
		public IConsent TransactionConsent {get;set;}

		[ForeignKey (nameof(ObjectConsentId))]
		public IConsent ObjectConsent {get;set;}

		[ForeignKey (nameof(ActionId))]
		public IAction Action {get;set;}

		[ForeignKey (nameof(EventId))]
		public IEvent Event {get;set;}

		[ForeignKey (nameof(ActivityId))]
		public IActivity Activity {get;set;}

		[ForeignKey (nameof(ContractId))]
		public IContract Contract {get;set;}

		[ForeignKey (nameof(CurrentStatusId))]
		public IStatus CurrentStatus {get;set;}

		[ForeignKey (nameof(CurrentCommStatusId))]
		public ICommStatus CurrentCommStatus {get;set;}

		[ForeignKey (nameof(ApprovedByEmployeeId))]
		public IEmployee ApprovedByEmployee {get;set;}

		[ForeignKey (nameof(ApprovedByEmployerId))]
		public IEmployer ApprovedByEmployer {get;set;}

		[ForeignKey (nameof(CreatedByUserId))]
		public IUser CreatedByUser {get;set;}

		[ForeignKey (nameof(ModifiedByUserId))]
		public IUser ModifiedByUser {get;set;}

		[ForeignKey (nameof(CreatedByEmployeeId))]
		public IEmployee CreatedByEmployee {get;set;}

		[ForeignKey (nameof(CreatedByEmployerId))]
		public IEmployer CreatedByEmployer {get;set;}

		[ForeignKey (nameof(ModifiedByEmployeeId))]
		public IEmployee ModifiedByEmployee {get;set;}

		[ForeignKey (nameof(ModifiedByEmployerId))]
		public IEmployer ModifiedByEmployer {get;set;}
	}


	
	
	/// <summary>
	/// Outbound shape with related records as short DTOs instead of entity interfaces, so a Footway
	/// and its references can be returned without the full related objects.
	/// </summary>
	public class FootwayCommonDto : FootwayCommonBase
	{
		public SubCategoryCommonShortDto SubcategoryType {get;set;}

		public SubCategoryCommonShortDto SubCategory {get;set;}

		public PrivacyPolicyCommonShortDto PrivacyPolicy {get;set;}

		public ConsentCommonShortDto ProposerConsent {get;set;}

		public ConsentCommonShortDto TransactionConsent {get;set;}

		public ConsentCommonShortDto ObjectConsent {get;set;}

		public ActionCommonShortDto Action {get;set;}

		public EventCommonShortDto Event {get;set;}

		public ActivityCommonShortDto Activity {get;set;}

		public ContractCommonShortDto Contract {get;set;}

		public StatusCommonShortDto CurrentStatus {get;set;}

		public CommStatusCommonShortDto CurrentCommStatus {get;set;}

		/// <summary>
		/// From here down, only the approval and audit relations carry the nullable marker,
		/// allowing a Footway without an approver, creator or modifier.
		/// </summary>
		public EmployeeCommonShortDto? ApprovedByEmployee {get;set;}

		public EmployerCommonShortDto? ApprovedByEmployer {get;set;}

		public UserCommonShortDto? CreatedByUser {get;set;}

		public UserCommonShortDto? ModifiedByUser {get;set;}

		public EmployeeCommonShortDto? CreatedByEmployee {get;set;}

		public EmployerCommonShortDto? CreatedByEmployer {get;set;}

		public EmployeeCommonShortDto? ModifiedByEmployee {get;set;}

		public EmployerCommonShortDto? ModifiedByEmployer {get;set;}


		
	}


	/// <summary>
	/// Adds no members and carries only the base's fields, with no related records.
	/// </summary>
	public class FootwayCommonShortDto : FootwayCommonBase
	{
		

		
	}
	
	

	
	/// <summary>
	/// Also empty, so its field set matches the short DTO exactly.
	/// </summary>
	public class FootwayCommonModel : FootwayCommonBase
	{
		

		
	}

}
