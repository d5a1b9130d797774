/*
 * Declares a schedule date whose calendar fields come from IScheduleDimension. It joins them with
 * the shared entity, approval, synchronization, user and employee contracts and display fields, so
 * one object carries both its record data and its schedule.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IScheduleDate : 
        IMainSubCategoryBaseEntityBase
        ,IScheduleDimension
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IScheduleDate Properties
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
