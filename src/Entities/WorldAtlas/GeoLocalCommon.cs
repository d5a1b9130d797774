/*
 * Declares the shared field set for GeoLocal place records and the entity that links them to
 * related rows. GeoLocalCommonBase keeps scalar data only: ids placing the record within a
 * continent, country, subdivision and parent GeoLocal, plus a center point and radius, map and
 * emergency details, consent and ownership ids, message-routing settings, and state, approval,
 * sync and audit fields. GeoLocalCommon turns each of those ids into a navigation property for
 * Entity Framework Core, including a link to another GeoLocal, so places can chain upward through
 * their parents.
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
	public abstract class GeoLocalCommonBase : MainSubCategoryBaseEntity
			, IGeoLocal 
			
			, IFlexDataRoute
			, ITransitRoute
			, IMassTransitRoute
			
			, IApprobationBase
			, IDataSynchronization
			, IUserBase
			, IEmployeeBase

	{
		/// <summary>
		/// Same pattern as a fixed consent key: the getter always returns 60704 and the empty
		/// setter discards writes, so no record can carry a different value.
		/// </summary>
		public override int ConsentKey 
		{
			get
			{
				return 60704;
			}
			
			set
			{
			}
		}

		public Guid? SubcategoryTypeId {get;set;}
		
		public Guid? ContinentId {get;set;}

		public Guid? CountryId {get;set;}

		public Guid? SubdivisionId {get;set;}

		/// <summary>
		/// Refers to another GeoLocal row so that places can nest; null leaves the record with no
		/// parent.
		/// </summary>
		public Guid? ParentGeoLocalId {get;set;}

		public bool? IsFinalNode {get;set;}

		public string? MetroCode {get;set;}

		public NpgsqlPoint? GeoLocalCenterPoint {get;set;}

		/// <summary>
		/// Non-nullable int paired with GeoLocalCenterPoint, so a record saved without setting it
		/// stores 0 even when a center point is present; this class fixes no unit for it.
		/// </summary>
		public int GeoLocalAreaRadius {get;set;}

		public bool? IsCapital {get;set;}

		public bool? IsEuropeanUnion {get;set;}

		public string? PrePostcode {get;set;}

		public string? ImagePath {get;set;}

		public string? Icon {get;set;}

		public InfographicType Infographic { get; set; }

		public string? EmergencyServices {get;set;}

		/// <summary>
		/// A point separate from GeoLocalCenterPoint, and both are stored as PostgreSQL point
		/// values, so the emergency location need not match the area's center.
		/// </summary>
		public NpgsqlPoint? SOSLocationPoint {get;set;}

		public NpgsqlPolygon? ArialPlan2D {get;set;}

		/// <summary>
		/// The jsonb column type makes PostgreSQL reject any string that is not valid JSON when the
		/// row is written.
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

// FlexDataRoute Properties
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
		/// Plain int, so a new record holds state 0 until something assigns it.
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
		/// Like Version above, this is generated by the database on insert; while it keeps its
		/// default of 0, Entity Framework Core expects the database to fill it and reads the value
		/// back after saving.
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
	/// Every navigation below is tied through nameof to an id declared in GeoLocalCommonBase, so
	/// the relation and its key column cannot drift apart by renaming alone.
	/// </summary>
	public class GeoLocalCommon : GeoLocalCommonBase 
			, IMainSubCategoryBaseEntity
	{
		[ForeignKey (nameof(SubcategoryTypeId))]
		public ISubCategory SubcategoryType {get;set;}

		[ForeignKey (nameof(SubCategoryId))]
		public ISubCategory SubCategory {get;set;}
		
		[ForeignKey (nameof(ContinentId))]
		public IContinent Continent {get;set;}

		[ForeignKey (nameof(CountryId))]
		public ICountry Country {get;set;}

		[ForeignKey (nameof(SubdivisionId))]
		public ISubdivision Subdivision {get;set;}

		/// <summary>
		/// Self-referencing relation through ParentGeoLocalId; following it repeatedly climbs the
		/// chain of parents until it reaches a record whose ParentGeoLocalId is null.
		/// </summary>
		[ForeignKey (nameof(ParentGeoLocalId))]
		public IGeoLocal ParentGeoLocal {get;set;}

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

		/// <summary>
		/// Last of the audit relations; like the other user, employee and employer links here, it
		/// resolves only when its id is set.
		/// </summary>
		[ForeignKey (nameof(ModifiedByEmployerId))]
		public IEmployer ModifiedByEmployer {get;set;}
	}
}
