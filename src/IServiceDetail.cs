/*
 * Declares a service detail built on IScaleUnit and IBaseTracker. It adds a class level link,
 * attendee limits, apparatus, multitask and remote-task flags and display fields. Duration, time,
 * approval, synchronization, user and employee contracts complete it.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface IServiceDetail : 
        IScaleUnit
        ,IBaseTracker
        ,ITimeDuration
        ,ITime
        ,IApprobationBase
        ,IDataSynchronization
        ,IUserBase
        ,IEmployeeBase
    {
        #region IServiceDetail Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? ClassLevelId { get;set;}
        /// <summary>
        /// Nullable, so null marks an unset choice apart from false.
        /// </summary>
        bool? IsApparatus { get; set; } //aparato
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        bool? IsMultitask { get; set; } // Multitarea
        bool? IsRemoteTask { get; set; } // Tarea Remota
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
