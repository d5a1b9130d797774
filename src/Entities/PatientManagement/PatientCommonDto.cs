/*
 * Carries a patient outward with the PatientCommonBase properties and, in place of the entity's
 * interface navigations, short DTOs under the same names, including PatientConsent.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.PatientManagement
{
    /// <summary>
    /// Declares no ForeignKey attributes, so the nested DTOs and their keys are set independently;
    /// filling CurrentStatus does not change CurrentStatusId.
    /// </summary>
    public class PatientCommonDto : PatientCommonBase
    {
        #region Common Specific Navigation Properties

        /// <summary>
        /// One of four consent DTOs on this class, each matched by name to a different key.
        /// </summary>
        public ConsentCommonShortDto PatientConsent { get; set; }

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Employee and employer DTOs for approval, creation and modification may each be left null
        /// on their own.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }
}
