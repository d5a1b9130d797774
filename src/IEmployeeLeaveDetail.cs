using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Employee Leave entity
    /// </summary>
    public interface IEmployeeLeaveDetail : IMainSubCategoryBaseEntityBase, IScheduleDimension, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Defines the business division or specific department responsible for handling leave.
        /// Example: HR/Admin, Finance, or Operations.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        Guid? CalendarId { get; set; }

        /// <summary>
        /// Null, false and true are three distinct states here; a null check is not the same as
        /// false.
        /// </summary>
        bool? IsShiftSlot { get; set; } // Is officer shift time tracking
        /// <summary>
        /// Held as TimeSpan, so one and a half days is stored as 1.12:00:00 and not as 1.5.
        /// </summary>
        TimeSpan? NumberOfDayLeave { get; set; } //NumberOfDay token // orgnizer given,
        TimeSpan? NumberOfHourLeave { get; set; } // NumberOfhour token  //orgnizer given
        bool? IsEmergencyLeave { get; set; }
        /// <summary>
        /// Nullable like the emergency flag; both may be set or unset independently, and nothing
        /// here keeps them exclusive.
        /// </summary>
        bool? IsUnauthorisedAbsence { get; set; }

        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
