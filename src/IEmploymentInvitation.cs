/*
 * Describes an invitation to employment, linked to an employer, department, designation, contact
 * and an employment application, with vacancy and acceptance flags and a time window.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IEmploymentInvitation : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? EmployerId { get; set; }
        Guid? DepartmentId { get; set; }
        Guid? DesignationId { get; set; }
        Guid? EmploymentApplicationId { get; set; }
        String? EmployerTitle {  get; set; }
        /// <summary>
        /// Nullable int key held beside the EmployerTitle text.
        /// </summary>
        int? EmployerTitleKey {  get; set; }
        Guid? ContactId { get; set; }
        bool? IsJobVacancyOpen { get; set; }
        String? EmailInvitation { get; set; }
        bool? IsEmploymentAccepted { get; set; }
        DateTime StartDateTime { get; set; }
        /// <summary>
        /// Start always has a value; the end may be null.
        /// </summary>
        public DateTime? EndDateTime { get; set; }

        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
