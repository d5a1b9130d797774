/*
 * Declares a seat composition for a seller and class level. It holds a total capacity, attendee
 * limits and flags for which seat classes and standing spaces it includes. Display fields and the
 * shared entity, approval, synchronization, user and employee contracts complete it.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface ISeatComposition : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region ISeatComposition Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? ClassLevelId { get;set;}
        Guid? SellerId { get;set;}
        int TotalCapacity { get; set; }
        /// <summary>
        /// Each class flag is an independent nullable bool, so several classes can be marked at
        /// once and any can be left unset.
        /// </summary>
        bool? IsFirstClasseseats { get; set; }
        bool? IsBusinessClasseseats { get; set; }
        bool? IsEconomyClasseseats { get; set; }
        bool? IsSecondClasseseats { get; set; }
        bool? IsOtherClasseseats { get; set; }
        bool? IsStandingSpaces { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
