/*
 * Carries a medicine outward with all MedicineCommonBase columns and keys, swapping each entity
 * navigation for a short DTO of the same name, including the Good and the creating and modifying
 * users.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;

namespace Zennovik.Core.Domain.Entities.MedicationManagement
{
    /// <summary>
    /// No ForeignKey attributes here: the nested DTOs and the inherited keys are independent
    /// auto-properties, so setting Good leaves GoodId as it was.
    /// </summary>
    public  class MedicineCommonDto : MedicineCommonBase
    {
        #region Common Navigation Properties

        /// <summary>
        /// Sits beside the proposer, transaction and object consent DTOs; all four use
        /// ConsentCommonShortDto but each matches a different key.
        /// </summary>
        public ConsentCommonShortDto MedicineConsent { get; set; }

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public GoodCommonShortDto Good { get; set; }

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

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// User, employee and employer creator and modifier DTOs can each be set or left null on
        /// their own.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }
}
