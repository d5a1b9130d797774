/*
 * Maps a medicine record as a persisted entity: MedicineCommonBase holds the columns and Guid?
 * keys, and this class pairs each key with a navigation through a ForeignKey attribute written
 * with nameof, so a renamed key without its navigation stops the build. Beyond the set the disease
 * class uses, it links a medicine-specific consent, a Good record, and a creating and modifying
 * user alongside the employee and employer. The inherited ConsentKey always reads 80700 and
 * ignores assignment.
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
using Zennovik.Core.Domain.Entities.ProductionManagement;

namespace Zennovik.Core.Domain.Entities.MedicationManagement
{
    /// <summary>
    /// SubCategoryId is inherited from above MedicineCommonBase, which does not declare it.
    /// </summary>
    public class MedicineCommon : MedicineCommonBase, IMainSubCategoryBaseEntity
    {
        #region Common Navigation Properties

        /// <summary>
        /// MedicineConsentId is separate from the proposer, transaction and object consent keys, so
        /// one medicine can point at four different consents.
        /// </summary>
        [ForeignKey(nameof(MedicineConsentId))]
        public IConsent MedicineConsent { get; set; }

        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Links the medicine to a Good through the nullable GoodId, so a medicine need not have
        /// one.
        /// </summary>
        [ForeignKey(nameof(GoodId))]
        public IGood Good { get; set; }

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

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are tracked three ways, by user, employee and employer, each
        /// through its own nullable key; nothing here requires any of them to be set.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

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
        public MedicineCommon() : base()
        {

        }

        #endregion
    }
}
