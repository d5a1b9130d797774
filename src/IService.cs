/*
 * Declares a service entity with attendee limits and display fields, joining the shared entity,
 * duration, time, approval, synchronization, user and employee contracts.
 */
using System;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IService : 
        IMainSubCategoryBaseEntityBase
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IService Properties
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// These are non-nullable ints, so both limits always hold a number.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
