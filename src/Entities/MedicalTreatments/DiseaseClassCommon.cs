/*
 * Maps a disease class record as a persisted entity: DiseaseClassCommonBase supplies the columns
 * and Guid? keys, and this class pairs each key with a navigation property through a ForeignKey
 * attribute. The key names are written with nameof, so renaming a key without its navigation stops
 * the build. The inherited ConsentKey always reads 80615 and its setter discards writes, so
 * loading or assigning never changes it. The Dto, Model and ShortDto siblings share the same base
 * and differ only in how they carry related records.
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
using Zennovik.Core.Domain.Entities.MedicationManagement;

namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity; the SubCategoryId key used below is inherited from
    /// above DiseaseClassCommonBase, which does not declare it.
    /// </summary>
    public class DiseaseClassCommon : DiseaseClassCommonBase, IMainSubCategoryBaseEntity
    {
        #region Common Navigation Properties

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
        /// Approval, creation and modification are each linked twice, to an employee and to an
        /// employer, through separate nullable keys, so either, both or neither may be set.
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
        /// Adds no setup of its own; any defaults come from the base constructors.
        /// </summary>
        public DiseaseClassCommon() : base()
        {

        }

        #endregion
    }
}
