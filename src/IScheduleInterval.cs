/*
 * Declares a schedule interval whose unit is marked by flags from minute to year, alongside
 * display fields and the shared entity, approval, synchronization, user and employee contracts.
 */
using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IScheduleInterval : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IScheduleInterval Properties
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Each unit flag is a nullable bool, so it can be true, false or unset.
        /// </summary>
        bool? IsMinute { get; set; }
        bool? IsHour { get; set; }
        bool? IsDay { get; set; }
        bool? IsWeek { get; set; }
        bool? IsMonth { get; set; }
        bool? IsYear { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
