/*
 * Holds the scalar columns of a property record as an abstract base, following the same pattern as
 * the fixed-element base. It declares no navigations and fixes ConsentKey. Unlike that base, it
 * adds UPRN, Postcode, Latitude, Longitude, X and Y coordinates, and user-level creator and
 * modifier ids. It lacks FixedElementNo, EstablishYear and CapacityId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PropertyManagement;

public abstract class PropertyCommonBase
: MainSubCategoryBaseEntity
, IProperty
#region Static Member Declarations
#endregion
{
	#region Constructors
	protected PropertyCommonBase() { }
#endregion
	/// <summary>
	/// Fixed at 60004 with a setter that ignores its value, so derived classes and mappers cannot
	/// change it.
	/// </summary>
	public override int ConsentKey { get => 60004; set { } }
	#region Primitive Properties
	public Guid? SubcategoryTypeId { get; set; }
	/// <summary>
	/// A nullable 64-bit number, so a record may have no UPRN at all.
	/// </summary>
	public long? UPRN { get; set; }
	public string? Alpha3Code { get; set; }
	public int AlphaNumericCode { get; set; }
	public Guid? LocalAuthorityId { get; set; }
	public int NumberOfSubobject { get; set; }
	public string? Postcode { get; set; }
	public decimal? AreaSquareMeters { get; set; }
	public decimal? VolumeCubicMeters { get; set; }
	/// <summary>
	/// Latitude/Longitude and the X/Y coordinates are separate decimals; nothing in this class
	/// derives one pair from the other or keeps them consistent.
	/// </summary>
	public decimal? Latitude { get; set; }
	public decimal? Longitude { get; set; }
	public decimal? YCoordinate { get; set; }
	public decimal? XCoordinate { get; set; }
	public string? ImagePath { get; set; }
	public string? Icon { get; set; }
	public InfographicType Infographic { get; set; }
	public NpgsqlPolygon? SpacePlan2D { get; set; }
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
	public int CurrentState { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? CurrentCommStatusId { get; set; }
	public Enums.Certification Certification { get; set; }
	public bool? IsRequisite { get; set; }
	public bool? IsApproved { get; set; }
	[DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	/// <summary>
	/// Version and SyncId are database identities, filled in by the database on insert rather than
	/// set by code.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	public bool IsBroadcast { get; set; }
	/// <summary>
	/// Non-nullable and without a timestamptz attribute, so it uses the default DateTime mapping
	/// and is DateTime.MinValue when unset.
	/// </summary>
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }
	/// <summary>
	/// User ids sit alongside the employee and employer ids; no ForeignKey attributes appear here,
	/// so any navigations for them must be declared on derived classes.
	/// </summary>
	public Guid? CreatedByUserId { get; set; }
	public Guid? ModifiedByUserId { get; set; }
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
	#endregion
	#region Navigation Properties
	#endregion
}
