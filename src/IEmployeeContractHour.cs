/*
 * Contract for an employee contract hour record. It joins the schedule, duration and time
 * contracts with country and employee links, a message with delivery and read flags, an
 * auto-renewal flag and leave allowance fields.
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
    public interface IEmployeeContractHour : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, ITimeDuration, ITime, ITransitRoute, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase, IScheduleDimension
    {
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CountryId { get; set; }
        System.Guid? EmployeeId { get; set; }
        string Message { get; set; }
        System.Int32? MessageLingoKey { get; set; }
        System.Boolean? IsDelivered { get; set; }
        System.Boolean? IsMessageRead { get; set; }
        System.Boolean? IsAutoRenewal { get; set; }
        /// <summary>
        /// A non-nullable int, unlike the nullable EmployeeId link above it, so it always carries a
        /// number.
        /// </summary>
        int EmployeeNo { get; set; }
        System.Boolean? IsSelfEmployeeLeave { get; set; }
        /// <summary>
        /// Allowances are nullable TimeSpan values, so the day count is also held as a duration,
        /// and unset stays distinct from zero.
        /// </summary>
        System.TimeSpan? AllowedNumberOfDays { get; set; }
        System.TimeSpan? AllowedNumberOfHours { get; set; }
        System.TimeSpan? TotalAllowedLeaves { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
