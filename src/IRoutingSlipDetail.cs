/*
 * Declares a routing slip detail entry that joins the shared entity, duration, time, approval,
 * synchronization and employee contracts. It adds optional parent itinerary, itinerary and parent
 * event links, a preselected value and display fields.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IRoutingSlipDetail : 
        IMainSubCategoryBaseEntityBase
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
        ,IEmployeeBase
    {
        #region IRoutingSlipDetail Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? ParentItineraryId { get; set; }
        Guid? ItineraryId{ get; set; }
        Guid? ParentEventId { get; set; }
        string PreselectedValue { get; set; }
        /// <summary>
        /// Not nullable, so every detail carries one OnActivityCompletion value.
        /// </summary>
        OnActivityCompletion OnActivityCompletion {get;set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
