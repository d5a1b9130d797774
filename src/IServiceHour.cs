/*
 * Declares a service hour that is also an IScheduleDimension, so each hour carries its calendar
 * parts directly. It adds country and parent links, a message with a lingo key and delivered and
 * read flags. It also has shift-slot and location-tracking flags and display fields.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IServiceHour : 
        IMainSubCategoryBaseEntityBase
        ,IBaseTracker
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
         ,IScheduleDimension
        ,IUserBase
        ,IEmployeeBase
    {
        #region IServiceHour Properties
        Guid? SubcategoryTypeId { get; set; }
        Guid? CountryId { get; set; }
        /// <summary>
        /// Nullable, so an hour may have no parent.
        /// </summary>
        Guid? ParentServiceHourId { get; set; }
        string Message { get; set; }
        int? MessageLingoKey { get; set; }
        bool? IsDelivered { get; set; }
        bool? IsMessageRead { get; set; }
        bool? IsShiftSlot { get; set; }
        bool? IsLocationTracking { get; set; }
        string ImagePath { get; set; } 
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        #endregion
    }
}
