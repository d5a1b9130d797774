/*
 * Contract for an employee available hour record. It joins the schedule, duration and time
 * contracts with an employee link, a message with delivery and read flags, hour totals and leave
 * allowance fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IEmployeeAvailableHour : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, ITimeDuration, ITime, ITransitRoute, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? EmployeeId { get; set; }
        string Message { get; set; }
        System.Int32? MessageLingoKey { get; set; }
        System.Boolean? IsDelivered { get; set; }
        System.Boolean? IsMessageRead { get; set; }
        System.Boolean? IsShiftSlot { get; set; }
        /// <summary>
        /// Hour totals are nullable TimeSpan values, so unset differs from zero. The contract does
        /// not derive AvailableHours from the other totals.
        /// </summary>
        System.TimeSpan? ContractHours { get; set; }
        System.TimeSpan? ApprovedLeaveHours { get; set; }
        System.TimeSpan? AllocatedHours { get; set; }
        System.TimeSpan? AvailableHours { get; set; }
        System.Boolean? IsLocationTracking { get; set; }
        /// <summary>
        /// A non-nullable int, kept beside the nullable EmployeeId link, so it always holds a
        /// number.
        /// </summary>
        int EmployeeNo { get; set; }
        /// <summary>
        /// Day counts are also TimeSpan values, so a number of days is held as a duration and
        /// combined with TimeSpan arithmetic.
        /// </summary>
        System.TimeSpan? AllowedNumberOfDays { get; set; }
        System.TimeSpan? AllowedNumberOfHours { get; set; }
        System.TimeSpan? TakenNumberOfDays { get; set; }
        System.TimeSpan? TakenNumberOfHours { get; set; }
        System.TimeSpan? TotalAllowedLeaves { get; set; }
        System.TimeSpan? TotalTakenLeaves { get; set; }
        System.Boolean? IsSelfEmployeeLeave { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
