/*
 * Defines an itinerary activity in several shapes that share one abstract base.
 * ItineraryActivityCommonBase holds the scalar columns, including a nullable Guid id for each
 * related record. ItineraryActivityCommon pairs each of those ids with an interface-typed
 * navigation property through a ForeignKey attribute that names the id property.
 * ItineraryActivityCommonDto keeps the same property names but types them as short DTOs. The short
 * DTO and the model add nothing, so they carry the base columns only. Renaming an id property
 * means updating the matching ForeignKey string, since the compiler does not check those strings.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StateManagement;

public abstract class ItineraryActivityCommonBase : MainSubCategoryBaseEntity,
    IItineraryActivity
{
    /// <summary>
    /// The getter always returns the same constant and the setter discards its value. Every
    /// instance reports this key no matter what is assigned, including values assigned during
    /// deserialization or mapping.
    /// </summary>
    public override int ConsentKey { get => 29214; set { } }
        
    /// <summary>
    /// Nearly every foreign-key id is nullable, so a row may omit any related record. Activity
    /// entities can also form a hierarchy through ParentActivityId.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? ParentActivityId { get; set; }
    public Guid? ItineraryId { get; set; }
    public Guid? ConditionConsentId { get; set; }
    public Guid? ConditionId { get; set; }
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
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public Int32? NumberOfSlots { get; set; }
    public Int32? NumberOfShifts { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// The Column attribute maps this property to a jsonb column. The new modifier hides any
    /// inherited ExtendedData, so this declaration and its attribute apply when accessed through
    /// this type.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public new string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    public Int32? AccountingKey { get; set; }
    /// <summary>
    /// These correlation and tracking Guids have no navigation property in ItineraryActivityCommon,
    /// so they are stored as plain values rather than relationships.
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// CurrentState is non-nullable and defaults to 0 when unset. The status itself is tracked
    /// separately through CurrentStatusId.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// As a non-nullable enum, Certification starts at its zero-valued member unless it is
    /// assigned.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Identity generation marks Version and SyncId as values the database supplies when a row is
    /// added.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Unlike the other DateTime properties, Timestamp carries no timestamptz attribute and is
    /// non-nullable. It holds DateTime.MinValue until set.
    /// </summary>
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
/// Each ForeignKey attribute names the id property that backs the navigation. The id properties
/// used here are declared in the base class, except for SubCategoryId.
/// </summary>
public class ItineraryActivityCommon : ItineraryActivityCommonBase
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("ParentActivityId")]
    public IActivity? ParentActivity { get; set; }
    [ForeignKey("ItineraryId")]
    public IItinerary? Itinerary { get; set; }
    [ForeignKey("ConditionConsentId")]
    public IConsent? ConditionConsent { get; set; }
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
/// The new modifier on the two subcategory properties hides same-named inherited members. The
/// remaining properties reuse the entity's navigation names, so a name-based mapper can pair them
/// with ItineraryActivityCommon.
/// </summary>
public class ItineraryActivityCommonDto : ItineraryActivityCommonBase
{
    public new SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public new SubCategoryCommonShortDto? SubCategory { get; set; }
    public ActivityCommonShortDto? ParentActivity { get; set; }
    public ItineraryCommonShortDto? Itinerary { get; set; }
    public ConsentCommonShortDto? ConditionConsent { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    /// <summary>
    /// An embedded event arrives as an EventCommonShortDto, which itself carries at most one nested
    /// activity.
    /// </summary>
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
/// Unlike EventCommonShortDto, this adds no nested object. It carries every base column but no
/// related records.
/// </summary>
public class ItineraryActivityCommonShortDto : ItineraryActivityCommonBase
{
}

/// <summary>
/// Declares no members, so it has the same properties as the base.
/// </summary>
public class ItineraryActivityCommonModel : ItineraryActivityCommonBase
{
}
