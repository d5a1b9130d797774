/*
 * Describes an application for employment that links employer, department, designation, labour
 * force and contact records and holds an acceptance flag and a time window.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IEmploymentApplication : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? EmployerId { get; set; }
        Guid? DepartmentId { get; set; }
        Guid? DesignationId { get; set; }
        Guid? LabourForceId { get; set; }
        Guid? ContactId { get; set; }
        bool? IsApplicationAccepted { get; set; }
        DateTime StartDateTime { get; set; }
        /// <summary>
        /// StartDateTime always holds a value; the end may be null, leaving the window open.
        /// </summary>
        public DateTime? EndDateTime { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
