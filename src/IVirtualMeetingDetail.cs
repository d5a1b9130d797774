/*
 * Declares the properties of one detail entry of a virtual meeting. It names a single participant
 * contact instead of separate host and attendee contacts. It adds three-state flags for required
 * or acquired data, scheduling and recurrence.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IVirtualMeetingDetail : IMainSubCategoryBaseEntityBase, Interfaces.ITime, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? GroupId { get; set; }
        Guid? TeamId { get; set; }
        /// <summary>
        /// This is the contact for this entry's participant, and it may be null.
        /// </summary>
        Guid? VirtuaMeetingParticipatorContactId { get; set; }
        Guid? SubjectMatterConsentId { get; set; }
        Guid? SubjectMatterId { get; set; }
        string SubjectMatterName { get; set; }
        /// <summary>
        /// These flags are nullable, so each can be true, false, or not stated.
        /// </summary>
        bool? IsAcquiredData { get; set; }
        bool? IsRequiredData { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Scheduling flags: null leaves the object-scheduler and recurrence state unspecified.
        /// </summary>
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }


    }
}
