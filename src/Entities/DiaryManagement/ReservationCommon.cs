/*
 * Describes a reservation in four shapes that share one abstract base. The base holds every scalar
 * and key field. The entity adds navigation properties tied to those keys by [ForeignKey], and the
 * full DTO adds short DTO summaries under the same property names. The short DTO and the model add
 * nothing. Because every shape inherits the same fields, a change to the base reaches all four at
 * once, and matching names can be copied between them. The base also pins ConsentKey to a fixed
 * value and lets the database generate the reservation number, version and sync counters.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;


/// <summary>
/// Abstract, so only the derived shapes are created, and because it implements IReservation each of
/// them can be passed where that interface is expected. Most keys and flags are nullable, so null
/// means not set rather than false or zero.
/// </summary>
public abstract class ReservationCommonBase : MainSubCategoryBaseEntity, IReservation
{
    /// <summary>
    /// Overridden with a constant getter and an empty setter. Every instance reports 90218, and any
    /// assignment, whether from code, a mapper or a deserializer, is silently dropped.
    /// </summary>
    public override int ConsentKey { get => 90218; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked as an identity column, so EF Core expects the database to supply the number when the
    /// row is inserted. Version and SyncId below use the same setting.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ReservationNo { get; set; }
    public Guid? CountryId { get; set; }

    public Guid? SellerId { get; set; }
    public Guid? ReservationPartyConsentId { get; set; }
    public Guid? ReservationPartyId { get; set; }
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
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
    ///<Summary>
    /// Temporality Parameter
    ///</Summary>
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
    /// Route-relevant state bag for per-subcategory routing parameters.
    /// Example for Booking: NumberOfUnits, IsLocationTracking, Location, MinTransitDuration.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// These message-routing fields are plain nullable values with no defaults and stay null unless
    /// a caller sets them. A null IsPersisted is distinct from false.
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
    /// <summary>
    /// Starts at 0 for a new instance. Unlike CurrentStatusId it is a plain number, and no derived
    /// shape attaches a navigation property to it.
    /// </summary>
    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    ///<Summary>
    ///ProposerConsent, TransactionConsent and ObjectConsent Parameters
    ///</Summary>

    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    ///<Summary>
    ///Version Parameters
    ///</Summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    ///<Summary>
    /// DataSync Parameters
    ///</Summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    /// <summary>
    /// These sync fields are non-nullable. A new instance starts with IsBroadcast, IsDownload and
    /// IsDeltaServe false and Timestamp at DateTime's default value, not the current time.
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
/// The entity shape. Each navigation property is paired with a base key by the string given to
/// [ForeignKey], so renaming a base key without changing the matching string breaks that pairing.
/// Navigations are interface-typed and nullable, so they stay null until something loads or assigns
/// them.
/// </summary>
public class ReservationCommon : ReservationCommonBase
{

    ///<Summary>
    ///Subcategory Parameters
    ///</Summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is the one key name here that ReservationCommonBase does not declare. It
    /// resolves against what the class inherits.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    ///<Summary>
    ///Reservable Parameters
    ///</Summary>
    [ForeignKey("CountryId")]
    public ICountry? Country { get; set; }
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }
    ///<Summary>
    ///ReservationParty Parameters
    ///</Summary>
    [ForeignKey("ReservationPartyConsentId")]
    public IConsent? ReservationPartyConsent { get; set; }
    ///<Summary>
    ///ProposalConsent Parameters
    ///</Summary>
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }
    ///<Summary>
    ///State Parameters
    ///</Summary>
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
    ///<Summary>
    ///Approval Parameters
    ///</Summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    ///<Summary>
    ///DataLog Parameters
    ///</Summary>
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
/// The transfer shape keeps the entity's navigation names but types them as short DTOs, so a
/// payload carries compact summaries of related records next to the raw keys from the base.
/// ReservationPartyId, ProposerId, TransactionId and ObjectId stay plain keys here, as in the
/// entity, with no related-record property.
/// </summary>
public class ReservationCommonDto : ReservationCommonBase
{
    ///<Summary>
    ///Subcategory Parameters
    ///</Summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    ///<Summary>
    ///Reservable Parameters
    ///</Summary>
    public CountryCommonShortDto? Country { get; set; }
    public SellerCommonShortDto? Seller { get; set; }
    ///<Summary>
    ///ReservationParty Parameters
    ///</Summary>
    public ConsentCommonShortDto? ReservationPartyConsent { get; set; }
    ///<Summary>
    ///ProposalConsent Parameters
    ///</Summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    ///<Summary>
    ///State Parameters
    ///</Summary>
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    ///<Summary>
    ///Approval Parameters
    ///</Summary>
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    ///<Summary>
    ///DataLog Parameters
    ///</Summary>
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Adds no members, so it carries only the base fields: consumers get the keys of related records
/// but no nested summaries.
/// </summary>
public class ReservationCommonShortDto : ReservationCommonBase
{

}
/// <summary>
/// Also adds nothing, so it has the same members as the short DTO and differs from it only by type.
/// </summary>
public class ReservationCommonModel : ReservationCommonBase
{
}
