using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents the definition of a business diary bookings data model.
/// </summary>
/// <remarks>
/// The booking dimension table helps maintain and track booking details,
/// transaction information, and lifecycle information.
/// </remarks> 
public interface IBusinessDiaryBooking : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker,
    ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IEmployeeBase
{
    /// <summary>
    /// Represents the Subcategory Type ID, which is a unique identifier for categorizing subtypes.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Represents the unique identifier for the employer associated with the bookings.
    /// </summary>
    public Guid? EmployerId { get; set; }
    /// <summary>
    /// Represents the message associated with the booking.
    /// </summary>
    public string? Message { get; set; }
    /// <summary>
    /// Represents the Lingo key for the message associated with the booking.
    /// </summary>
    public int? MessageLingoKey { get; set; }
    /// <summary>
    /// Indicates whether the booking has been delivered.
    /// </summary>
    public bool? IsDelivered { get; set; }
    /// <summary>
    /// Represents the status of whether the booking message has been read.
    /// </summary>
    public bool? IsMessageRead { get; set; }
    /// <summary>
    /// Indicates whether the booking belongs to a shift slot.
    /// </summary>
    public bool? IsShiftSlot { get; set; }
    /// <summary>
    /// Represents the time slot for the booking.
    /// </summary>
    public DateTimeOffset? TimeFloat { get; set; }
    /// <summary>
    /// Indicates whether the booking is for the full day.
    /// </summary>
    public bool? IsFullDayBooking { get; set; }
    /// <summary>
    /// Indicates whether the booking time slot is blocked.
    /// </summary>
    public bool? IsTimeSlotBlocked { get; set; }
    /// <summary>
    /// Indicates whether the booking is being handled for an emergency call.
    /// </summary>
    public bool? IsOnEmergencyCall { get; set; }
    /// <summary>
    /// Indicates whether the booking is being location-tracked.
    /// </summary>
    public bool? IsLocationTracking { get; set; }
    /// <summary>
    /// Indicates whether a booking is being created on a holiday day.
    /// </summary>
    public bool? IsHoliday { get; set; }
    /// <summary>
    /// Maximum number of attendees allowed to attend a case.
    /// </summary>
    public int MaxAttendees { get; set; }
    /// <summary>
    /// Minimum number of attendees needed to be attended for a case.
    /// </summary>
    public int MinAttendees { get; set; }

    /// <summary>
    /// Indicates whether multiple tasks can be performed concurrently or not.
    /// </summary>
    public bool? IsMultitask { get; set; }
    /// <summary>
    /// Represents whether the booking is a remote task or not.
    /// Determines if the service is intended for execution remotely.
    /// </summary>
    public bool? IsRemoteTask { get; set; }
    /// <summary>
    /// The image path may vary in the implementation project.
    /// It is a physical file path where images are stored.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Represents an icon string field that may vary in the implementation project.
    /// This is an optional property that can hold icon-related data.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this business diary booking.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the booking, such as timeline diagrams or occupancy visuals.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Represents the identifier of the privacy policy associated with the diary booking entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
