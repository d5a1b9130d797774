/*
 * Declares a salary payment that ties an employer and employee to an optional service hour and
 * business diary booking. It adds a currency link, an hourly rate, a gross salary and a monthly
 * flag on top of the shared entity, duration, time, approval, synchronization and employee
 * contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;
namespace Zennovik.Core.Domain
{
    public interface ISalaryPayment : 
        IMainSubCategoryBaseEntityBase
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
        ,IEmployeeBase
    {
        #region ISalaryPayment Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? EmployerId { get;set;}
        Guid? EmployeeId { get; set; }
        Guid? ServiceHourId { get; set; }
        Guid? BusinessDiaryBookingId { get; set; }
        Guid? CurrencyId { get;set;}
        /// <summary>
        /// decimal keeps money amounts exact in base ten, unlike double.
        /// </summary>
        decimal HourlyRate { get; set; }
        decimal GrossSalary { get; set; }
        bool? IsMonthly { get;set;}
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
