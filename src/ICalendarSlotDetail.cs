using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents the definition of a calendar slot details entity
/// </summary>
/// <remarks> The calendar details will help maintain claim booking details, transaction info, and lifecycle details.
/// e.g. if a user has applied for a leave, every day of that leave will be added as a details data here so that the calendar understands that the owner is on leave, 
///      so, applications like Professional Social Network, Field Marketing Survey, Event Management may use this detail entity to understand resource availability.
///      Every day of Lunch will be added to the system so that any scheduling activities consider the lunch time. </remarks>
public interface ICalendarSlotDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker,
    ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the subcategory type identifier in the calendar slot details.
    /// This field identifies the type of subcategory under which the calendar slot is classified.
    /// </summary>
    /// <remarks>
    /// The logic or significance of this identifier may vary depending on the implementation project.
    /// Please refer to the project-specific documentation for context or usage in business rules.
    /// </remarks>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the identifier for the service hour associated with this calendar slot detail.
    /// Represents a reference to the <see cref="IServiceHour"/> entity.
    /// </summary>
    public Guid? ServiceHourId { get; set; }
    /// <summary>
    /// Gets or sets the message content for the calendar event.
    /// </summary>
    public string? Message { get; set; }
    /// <summary>
    /// Gets or sets the lingo key associated with the calendar message.
    /// This key is used to locate a message's multilingual equivalent
    /// from a lookup resource when translating the calendar message.
    /// </summary>
    public int? MessageLingoKey { get; set; }
    /// <summary>
    /// Indicates whether the calendar message has been successfully delivered.
    /// A null value represents an unknown or undefined delivery status.
    /// </summary>
    public bool? IsDelivered { get; set; }
    /// <summary>
    /// Indicates whether the calendar message has been read.
    /// </summary>
    public bool? IsMessageRead { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the consent associated with the slot owner
    /// in the context of the calendar slot detail.
    /// </summary>
    public Guid? SlotOwnerConsentId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the slot owner associated with the calendar slot detail.
    /// </summary>
    public Guid? SlotOwnerId { get; set; }
    /// <summary>
    /// Represents whether the calendar slot belongs to a shift.
    /// Could be used to identify if an Slot is tied to someone's shift.
    /// </summary>
    public bool? IsShiftSlot { get; set; }
    /// <summary>
    /// Represents whether the booking is created on a holiday day.
    /// </summary>
    public bool? IsHoliday { get; set; }

    /// <summary>
    /// Gets or sets the time slot duration in hours or minutes.
    /// </summary>
    public DateTimeOffset? TimeFloat { get; set; }
    /// <summary>
    /// Represents whether full day booking is available on a slot.
    /// </summary>
    public bool? IsFullDayBooking { get; set; }
    /// <summary>
    /// Represents whether the slot is blocked on the calendar for normal booking.
    /// This field ensures the slot is unavailable for other bookings, in case this field is true.
    /// </summary>
    public bool? IsTimeSlotBlocked { get; set; }
    /// <summary>
    /// Indicates whether the slot represents a leave of the slot owner.
    /// </summary>
    public bool? IsLeave { get; set; }
    /// <summary>
    /// Represents a flag indicating whether the booking is for handling an emergency call.
    /// A value of <c>true</c> indicates that the booking pertains to an emergency call situation.
    /// A value of <c>false</c> or <c>null</c> indicates that the booking is not an emergency.
    /// </summary>
    public bool? IsOnEmergencyCall { get; set; }
    /// <summary>
    /// Indicates whether location tracking is enabled for the booking.
    /// Location tracking, when enabled, allows monitoring of the booked service's physical location.
    /// </summary>
    public bool? IsLocationTracking { get; set; }
    /// <summary>
    /// Restrict the maximum number of attendees allowed to attend a case.
    /// </summary>
    public int MaxAttendees { get; set; }
    /// <summary>
    /// Restrict the minimum number of attendees needed to be in attendance for a case.
    /// </summary>
    public int MinAttendees { get; set; }
    /// <summary>
    /// Indicates whether multiple tasks can be performed concurrently or not.
    /// </summary>
    public bool? IsMultitask { get; set; }
    /// <summary>
    /// Represents whether the task can be performed online or not(remotely or virtually)
    /// </summary>
    public bool? IsRemoteTask { get; set; }

    /// <summary>
    /// Gets or sets the path to the image associated with this calendar slot detail.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the calendar slot detail.
    /// This property is optional and may be used to represent a visual cue associated with the entity.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this calendar slot detail.
    /// </summary>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the privacy policy associated with the calendar slot detail.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
