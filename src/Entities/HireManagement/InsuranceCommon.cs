/*
 * Persistence-facing insurance entity. It adds navigation properties typed as domain interfaces to
 * InsuranceCommonBase, each bound by a ForeignKey attribute to the matching id property. These
 * cover category, company, the policyholder and policy provider consents, privacy policy, the
 * proposer, transaction and object consents, workflow records, status and audit parties.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement
{
    public class InsuranceCommon: InsuranceCommonBase, IMainSubCategoryBaseEntity
    {
        #region Propriétés

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// Company is bound to CompanyId, which the insurance base declares and the equipment hire
        /// base lacks.
        /// </summary>
        [ForeignKey("CompanyId")]
        public ICompany Company { get; set; }
        /// <summary>
        /// Only the consent ids get navigations; PolicyholderId and PolicyProviderId in the base
        /// have none here and stay bare Guids.
        /// </summary>
        [ForeignKey("PolicyholderConsentId")]
        public IConsent PolicyholderConsent { get; set; }
        [ForeignKey("PolicyProviderConsentId")]
        public IConsent PolicyProviderConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// The ForeignKey strings must match the base's id property names exactly, so renaming an
        /// id there means changing the attribute here. With five IConsent and repeated IEmployee,
        /// IEmployer and IUser navigations, these names are what tell each one apart.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion Propriétés
    }
}
