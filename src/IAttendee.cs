using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Attendee (IAttendee) shared among the related services
/// </summary>
public interface IAttendee :
    IMainSubCategoryBaseEntityBase,
    IBaseTracker,
    ITimeDuration,
    ITransitRoute,
    IPrimaryDecisionBox,
    IApprobationBase,
    IUserBase,
    IEmployeeBase
{
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? ContactId { get; set; }
    public Guid? VirtualMeetingId { get; set; }
    /// <summary>
    /// Message pairs with MessageLingoKey for a translated copy; both are optional.
    /// </summary>
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    /// <summary>
    /// Delivery and read are separate flags, so a message can be read without being marked
    /// delivered; nothing here enforces their order.
    /// </summary>
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    public bool? IsJobSlot { get; set; }
    /// <summary>
    /// When location is set a track , it will be tracked during the job completion
    /// </summary>
    public bool? IsLocationTracking { get; set; }
    public bool? IsVirtualMeeting { get; set; }
    /// <summary>
    /// If confirm, it means approviing by employee
    /// </summary>
    public bool? IsConfirmed { get; set; }
    /// <summary>
    /// All these flags are nullable, so "not set" is a third state next to true and false.
    /// </summary>
    public bool? IsMultitask { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value reads as the enum's zero member.
    /// </summary>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// If True, he is attendee with a seat in meeting
    /// </summary>
    public bool? IsAttendee { get; set; }
    /// <summary>
    /// If True, he is member with seat in team meeting
    /// </summary>
    public bool? IsParticipant { get; set; }
    /// <summary>
    /// Optional; a null means no privacy policy is linked.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
