using System;
using System.Linq;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Booking contract; IScheduleDimension and the time bases carry the slot, and this body adds
    /// the flags that decide how the slot is blocked.
    /// </summary>
    public interface IUserCalendarBooking : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
        Interfaces.ITimeDuration, Interfaces.ITime,
        IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus, IScheduleDimension,
        IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? UserId { get; set; }
        /// <summary>
        /// Message is the literal text and MessageLingoKey the translation key, as on screen
        /// messages.
        /// </summary>
        string Message { get; set; }
        /// <summary>
        /// A static data obtained from lingoSystem sytem string can be translated by alternating this key code with translated data coverted to string eg SystemErrorTable(3) gives string "Table 3 is invalid"and based on alternate language other table names sample all tables will be displayed in correct translation e.g Table One, Table un, Table eins and etc depending on selected languge and this works accross all gui on the phone
        /// </summary>
        Nullable<Int32> MessageLingoKey { get; set; } // reference to GlobalLingoTranslation MassageKey
        Nullable<Boolean> IsDelivered { get; set; }
        Nullable<Boolean> IsMessageRead { get; set; }
        // If True at the service provider end this will block requested booked resource slots for this full duration of resource time slots
        Nullable<Boolean> IsShiftSlot { get; set; }
        /// <summary>
        /// TimeFloat is nullable; left null, there is no client availability time to compare
        /// against.
        /// </summary>
        Nullable<DateTimeOffset> TimeFloat { get; set; }  //Compare availability of client against a fully available time
        /// <summary>
        /// Full day, leave, holiday and emergency flags are independent nullable booleans, so more
        /// than one can be true.
        /// </summary>
        Nullable<Boolean> IsFullDayBooking { get; set; }
        // If True at the service provider end this blocks requested booked resource slot for this full duration of the time slot always True no check
        Nullable<Boolean> IsTimeSlotBlocked { get; set; }
        Nullable<Boolean> IsLeave { get; set; }    // time resource out
        Nullable<Boolean> IsOnEmergencyCall { get; set; } // bypass themed time Do not disturb does not work for this
        Nullable<Boolean> IsLocationTracking { get; set; }
        Nullable<Boolean> IsHoliday { get; set; }
        /// <summary>
        /// MinAttendees is not checked against MaxAttendees here.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        Nullable<Boolean> IsMultitask { get; set; }
        Nullable<Boolean> IsRemoteTask { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
