/*
 * Declares the properties of a virtual meeting. A meeting optionally links, each by a nullable
 * Guid, to a group, a team, a host contact, an attendee contact, an owner and a subject matter.
 * Attendee bounds are plain ints, and display fields come from the shared image, icon and
 * infographic set.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IVirtualMeeting : IMainSubCategoryBaseEntityBase, Interfaces.ITime, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? GroupId { get; set; }
        Guid? TeamId { get; set; }
        Guid? VirtualMeetingHostContactId { get; set; }
        Guid? VirtualMeetingAttendeeContactId { get; set; }
        /// <summary>
        /// Owner and subject matter each come as a pair of a consent id and a party id.
        /// SubjectMatterName keeps the name as text beside SubjectMatterId.
        /// </summary>
        Guid? OwnerConsentId { get; set; }
        Guid? OwnerId { get; set; }
        Guid? SubjectMatterConsentId { get; set; }
        Guid? SubjectMatterId { get; set; }
        string SubjectMatterName { get; set; }
        /// <summary>
        /// Both attendee bounds are non-nullable ints, so they always hold a number.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
    }
}
