using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Employee Leave entity
    /// </summary>
    public interface IEmployeeLeave : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// Defines the business division or specific department responsible for handling leave.
        /// Example: HR/Admin, Finance, or Operations.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }


        /// <summary>
        /// Nullable, so a leave record can exist without a country; code reading it must handle the
        /// missing case.
        /// </summary>
        Guid? CountryId { get; set; }


        int EmployeeNo { get; set; }

        /// <summary>
        /// Not nullable, so an unset year reads as 0 rather than as missing.
        /// </summary>
        int Year { get; set; }
        /// <summary>
        /// Day allowances are held as TimeSpan rather than a count, so a whole day and a number of
        /// hours share one type and can be added directly.
        /// </summary>
        TimeSpan? AllowedNumberOfDays { get; set; }// Allowed full days / OT time token cumalatiove.
        TimeSpan? AllowedNumberOfHours { get; set; }
        TimeSpan? TakenNumberOfDays { get; set; }// Total Full days / OT token in week or in events
        TimeSpan? TakenNumberOfHours { get; set; }
        /// <summary>
        /// Nullable; a null total is not the same as a zero total, so sums must treat null
        /// explicitly.
        /// </summary>
        TimeSpan? TotalAllowedLeaves { get; set; }// Total on table
        TimeSpan? TotalTakenLeaves { get; set; } // All Total days + overtime token tage earned

        bool? IsSelfEmployeeLeave { get; set; } // get you can tag the personal's OT Separately

        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
