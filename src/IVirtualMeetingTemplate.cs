/*
 * Declares the properties of a reusable virtual meeting template. Compared with IVirtualMeeting it
 * has no ITime base and no group, team or contact links. It keeps the owner and subject-matter
 * pairs and the attendee bounds.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IVirtualMeetingTemplate : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? OwnerConsentId { get; set; }
        Guid? OwnerId { get; set; }
        Guid? SubjectMatterConsentId { get; set; }
        Guid? SubjectMatterId { get; set; }
        string SubjectMatterName { get; set; }
        /// <summary>
        /// These bounds are plain ints carried by the template, so they always hold a number.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
    }
}
