/*
 * Maps a patient record as a persisted entity by pairing each inherited key with a navigation
 * property through a ForeignKey attribute; because the key names are written with nameof, each
 * must exist as a property on the class or the build fails. The relations match the disease class
 * set plus one patient-specific consent, and creation and modification link only to employees and
 * employers, with no user navigations.
 */
using System;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.PatientManagement
{
    /// <summary>
    /// IMainSubCategoryBaseEntity is implemented here on the entity, not on the Dto, Model or
    /// ShortDto classes that share PatientCommonBase.
    /// </summary>
    public class PatientCommon : PatientCommonBase, IMainSubCategoryBaseEntity
    {
        #region Common Specific Navigation Properties

        /// <summary>
        /// PatientConsent is separate from the proposer, transaction and object consents that
        /// follow, so a patient can reference four consent records.
        /// </summary>
        [ForeignKey(nameof(PatientConsentId))]
        public IConsent PatientConsent { get; set; }

        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each have an employee and an employer navigation
        /// with its own key.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Adds no setup beyond the base constructors.
        /// </summary>
        public PatientCommon() : base()
        {

        }

        #endregion
    }
}
