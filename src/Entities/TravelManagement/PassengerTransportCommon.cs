/*
 * Describes passenger transport records in three layers: an abstract base holding scalar columns
 * and foreign key ids, an entity that adds a navigation property for most of those ids, and
 * transfer shapes. PassengerTransportCommon ties each navigation to its id through a ForeignKey
 * attribute that names the id property as a string, so renaming an id means updating the matching
 * attribute. PassengerTransportCommonDto mirrors those navigations with short DTOs, while the
 * short DTO and the model expose only the base fields. Attributes name PostgreSQL types such as
 * jsonb and timestamptz.
 */
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.TravelManagement;

#region Main

/* ********************************************* Main Tables ********************************************/

public abstract class PassengerTransportCommonBase : MainSubCategoryBaseEntity, IPassengerTransport
{
    /// <summary>
    /// Protected, so only derived types can be built; the base itself is abstract.
    /// </summary>
    protected PassengerTransportCommonBase() { }
    /// <summary>
    /// The getter always returns 40408 and the setter discards its value, so every passenger
    /// transport record reports this key whatever is assigned or loaded.
    /// </summary>
    public override int ConsentKey { get => 40408; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    //Transport
    public Guid? TransportId { get; set; }
    /// <summary>
    /// These nullable flags start as null, which keeps "not set" apart from false.
    /// </summary>
    public bool? IsLocalPassenger { get; set; } = null;
    public bool? IsNationalPassenger { get; set; } = null;
    public bool? IsInternationalPassenger { get; set; } = null;
    public bool? IsInboundPassenger { get; set; } = null;
    // Carrier
    public Guid? CarrierConsentId { get; set; }
    public Guid? CarrierId { get; set; }
    /// <summary>
    /// The way-type flags are independent booleans, so a record can mark several at once;
    /// IsIntermodalRoute is its own flag and is not derived from them.
    /// </summary>
    public bool? IsRoadway { get; set; } = null;
    public bool? IsCycleway { get; set; } = null;
    public bool? IsFootway { get; set; } = null;
    public bool? IsBridleway { get; set; } = null;
    public bool? IsRailway { get; set; } = null;
    public bool? IsWaterway { get; set; } = null;
    public bool? IsAirway { get; set; } = null;
    public bool? IsIntermodalRoute { get; set; } = null;
    /// <summary>
    /// Both default to 0 when not assigned.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public string? ImagePath { get; set; } = null;
    public string? Icon { get; set; } = null;
    /// <summary>
    /// Non-nullable enum, so an unset value is the enum value 0.
    /// </summary>
    public InfographicType Infographic { get; set; }

    //Privacy Policies
    public Guid? PrivacyPolicyId { get; set; }

    // Proposer Consent

    public Guid? ProposerConsentId { get; set; } = null;
    public Guid? ProposerId { get; set; }

    // Transaction Consent

    public Guid? TransactionConsentId { get; set; } = null;
    public Guid? TransactionId { get; set; }

    // Subscriber Consent

    public Guid? ObjectConsentId { get; set; } = null;

    public Guid? ObjectId { get; set; }

    /* ********************************************* Extention ********************************************/

    /* ************ Flex Data Route - IFlexDataRoute *****/ [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    /* ************ Transit Route - ITransitRoute ********/ public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /* ************ Mass Transit Route - IMassTransitRoute ********/ public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Marked with the custom data type name timestamptz, the PostgreSQL timestamp with time zone.
    /// </summary>
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    /* ************ Tracking Number - ITrackingNumber ****/ public int? AccountingKey { get; set; }
    /* ************ Correlation - ICorrelation ***********/ public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    /* ************ Track - ITrack ***********************/ public Guid? TrackingNumber { get; set; }
    /* ************ State Full - IStateFul ***************/

    public Guid? ActionId { get; set; } = null;
    public Guid? EventId { get; set; } = null;
    public Guid? ActivityId { get; set; } = null;
    public Guid? ContractId { get; set; } = null;
    /// <summary>
    /// Plain int with default 0, held alongside the status ids rather than derived from them.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; } = null;
    public Guid? CurrentCommStatusId { get; set; } = null;
    /* ************ Transaction Status - ITransactionStatus ***************/

    public Certification Certification { get; set; } = Certification.CertificationPoint0;
    /// <summary>
    /// Has no initializer, so it starts null like the other approval flags.
    /// </summary>
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; } = null;
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; } = null;
    public Guid? ApprovedByEmployeeId { get; set; } = null;
    public Guid? ApprovedByEmployerId { get; set; } = null;

    /* ************ Data Synchronization - IDataSynchronization *****/ [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; } = 1;
    /// <summary>
    /// Version and SyncId are flagged as generated by the database on insert; the initializer 1 is
    /// what a new, unsaved instance holds.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; } = 1;
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Set to the UTC time at construction, so each new instance gets its creation moment; a value
    /// read from the store replaces it.
    /// </summary>
    public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    /// <summary>
    /// Defaults to true, unlike the other synchronization flags, which default to false.
    /// </summary>
    public bool IsDownload { get; set; } = true;
    public bool IsDeltaServe { get; set; } = false;

    /// <summary>
    /// Audit ids for user, employee and employer are kept separately, so creator and modifier can
    /// each be recorded at all three levels.
    /// </summary>
    public Guid? CreatedByUserId { get; set; } = null;
    public Guid? ModifiedByUserId { get; set; } = null;
    public Guid? CreatedByEmployeeId { get; set; } = null;
    public Guid? CreatedByEmployerId { get; set; } = null;
    public Guid? ModifiedByEmployeeId { get; set; } = null;
    public Guid? ModifiedByEmployerId { get; set; } = null;


    /* ********************************************* Dependent Child Tables ********************************************/

}

/// <summary>
/// Adds navigations typed as interfaces. Each ForeignKey string must match an id property name
/// exactly, and a mismatch surfaces in the mapping rather than at build time.
/// </summary>
public class PassengerTransportCommon : PassengerTransportCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory through different keys, so one
    /// record can reference two subcategories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; } = null;

    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }

    [ForeignKey("TransportId")] public ITransport? Transport { get; set; }
    /// <summary>
    /// Consent tied to the carrier; it has its own key, separate from CarrierId.
    /// </summary>
    [ForeignKey("CarrierConsentId")] public IConsent? CarrierConsent { get; set; }
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    /// <summary>
    /// Proposer, transaction and object consents are three distinct links to the same consent type.
    /// </summary>
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    [ForeignKey("EventId")] public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")] public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
    /* ************ Transaction Status - ITransactionStatus ***************/

    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; } = null;
    /// <summary>
    /// The approving employee and employer are separate links from the IsApproved and ApprovedOn
    /// fields.
    /// </summary>
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; } = null;

    /// <summary>
    /// Creator and modifier navigations pair with the six audit ids in the base.
    /// </summary>
    [ForeignKey("CreatedByUserId")] public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")] public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }

}
#endregion


#region Main

/* ********************************************* Main Tables ********************************************/

public class PassengerTransportCommonDto : PassengerTransportCommonBase
{
    /// <summary>
    /// Each entity navigation is replaced by a short DTO of the related record under the same
    /// property name.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public TransportCommonShortDto? Transport { get; set; }
    public ConsentCommonShortDto? CarrierConsent { get; set; }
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
/// Adds nothing, so it carries only the base's scalar fields and ids.
/// </summary>
public class PassengerTransportCommonShortDto : PassengerTransportCommonBase
{
}

/// <summary>
/// Same fields as the short DTO.
/// </summary>
public class PassengerTransportCommonModel : PassengerTransportCommonBase
{
}

#endregion
