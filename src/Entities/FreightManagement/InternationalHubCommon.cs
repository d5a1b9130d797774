/*
 * Models an international hub record for PostgreSQL through Entity Framework Core. An abstract
 * base holds the scalar columns, and four concrete types derive from it. The entity type adds
 * interface-typed navigations bound by name to the base's key columns, and the DTO swaps those for
 * short-form DTOs. The short DTO and the model add nothing to the base. The columns cover routing,
 * transport, pickup and delivery parties, consents, geometry, broker-style message fields,
 * correlation, workflow state, approval and audit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Scalar columns live here, so a column added once reaches the entity, both DTOs and the
    /// model, while navigations stay on each derived type.
    /// </summary>
    public abstract class InternationalHubCommonBase : MainSubCategoryBaseEntity, IInternationalHub
    {
        /// <summary>
        /// Reads always return 40303 and assignments are dropped, so mapping or deserialization
        /// cannot change the value. The national hub base does the same with 40302, which keeps the
        /// two hub kinds apart by this key.
        /// </summary>
        public override int ConsentKey { get => 40303; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked store-generated on insert, so EF Core takes the number the database assigns and
        /// reads it back after saving; Version and SyncId below are marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InternationalHubNo { get; set; }
        public Guid? FreightRouteId { get; set; }
        public Guid? TransportId { get; set; }
        public string? Barcode2D { get; set; }
        public Guid? CourierConsentId { get; set; }
        public Guid? CourierId { get; set; }
        public bool? IsLocal { get; set; }
        public bool? IsNational { get; set; }
        public bool? IsInternational { get; set; }
        public bool? IsInbound { get; set; }
        public bool? IsOutbound { get; set; }
        public bool? IsBothWays { get; set; }
        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }
        /// <summary>
        /// The pickup and delivery address ids are non-nullable, unlike the other references, so a
        /// record always holds both; if left unset they are Guid.Empty rather than null.
        /// </summary>
        public Guid PickupAddressId { get; set; }
        public Guid? ReceiverConsentId { get; set; }
        public Guid? ReceiverId { get; set; }
        public Guid DeliveryAddressId { get; set; }
        /// <summary>
        /// A non-nullable count that starts at 0; the national hub keeps its parcel count in
        /// NumberOfParcel instead.
        /// </summary>
        public int TotalParcel { get; set; }
        public string? Comment { get; set; }
        public int? CommentLingoKey { get; set; }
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
        /// Stored as PostgreSQL jsonb, so the string must be valid JSON or the write fails;
        /// ExtendedData below is stored the same way.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }
        /// <summary>
        /// Each location maps to a PostgreSQL point column, an X and Y pair; being nullable, an
        /// unknown position is stored as NULL.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }
        public NpgsqlPoint? CurrentLocation { get; set; }
        public NpgsqlPoint? EndLocation { get; set; }
        /// <summary>
        /// Despite its name, this is a line segment with two endpoints, not a number, so any length
        /// has to be computed from it.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }
        public Guid? GeoLocationId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These broker-style fields are plain columns kept with the record. Headers is a single
        /// string rather than a key-value map, so any structure inside it is up to whoever writes
        /// and reads it.
        /// </summary>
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
        /// These flags and Timestamp are non-nullable, so a new instance starts with false and
        /// DateTime.MinValue unless they are set.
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
    /// Entity type for EF Core. Each navigation is tied to its key column by the ForeignKey string,
    /// so renaming a key property means updating that string too, or the relationship no longer
    /// lines up.
    /// </summary>
    public class InternationalHubCommon : InternationalHubCommonBase
    {
        /// <summary>
        /// Ids such as CourierId, DispatcherId, ReceiverId, ProposerId, TransactionId, ObjectId and
        /// GeoLocationId get no navigation here and stay bare values.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not among this class's own columns, so the name has to resolve to a
        /// property inherited from MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("FreightRouteId")]
        public IFreightRoute? FreightRoute { get; set; }
        [ForeignKey("TransportId")]
        public ITransport? Transport { get; set; }
        [ForeignKey("CourierConsentId")]
        public IConsent? CourierConsent { get; set; }
        [ForeignKey("DispatcherConsentId")]
        public IConsent? DispatcherConsent { get; set; }
        /// <summary>
        /// PickupAddress and DeliveryAddress sit on non-nullable keys, so unlike the other
        /// navigations their relationships are required.
        /// </summary>
        [ForeignKey("PickupAddressId")]
        public IAddress? PickupAddress { get; set; }
        [ForeignKey("ReceiverConsentId")]
        public IConsent? ReceiverConsent { get; set; }
        [ForeignKey("DeliveryAddressId")]
        public IAddress? DeliveryAddress { get; set; }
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
    /// A transfer shape that replaces each interface navigation with a short-form DTO of the same
    /// name. These properties have no initializers, so each stays null until mapped.
    /// </summary>
    public class InternationalHubCommonDto : InternationalHubCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public FreightRouteCommonShortDto FreightRoute { get; set; }
        public TransportCommonShortDto Transport { get; set; }
        public ConsentCommonShortDto CourierConsent { get; set; }
        public ConsentCommonShortDto DispatcherConsent { get; set; }
        public AddressCommonShortDto PickupAddress { get; set; }
        public ConsentCommonShortDto ReceiverConsent { get; set; }
        public AddressCommonShortDto DeliveryAddress { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Carries only the base columns and no related records; this type and the model below differ
    /// from each other only by type.
    /// </summary>
    public class InternationalHubCommonShortDto : InternationalHubCommonBase
    {

    }
    public class InternationalHubCommonModel : InternationalHubCommonBase
    {
    }
}
