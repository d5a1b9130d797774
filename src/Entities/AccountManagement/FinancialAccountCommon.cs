/*
 * Maps a financial account row to its related records through nullable, interface-typed navigation
 * properties added on top of the scalar columns inherited from FinancialAccountCommonBase. Each
 * ForeignKey attribute names, as a plain string, the property that holds the related row's id.
 * Renaming that property does not update the string. FinancialAccountCommonDto repeats these same
 * property names with short DTO types.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using IStatus = Zennovik.Core.Domain.IStatus;
using ICommStatus = Zennovik.Core.Domain.ICommStatus;
using Zennovik.Core.Domain.Entities.UserManagement;
using IUser = Zennovik.Core.Domain.IUser;
using IPrivacyPolicy = Zennovik.Core.Domain.IPrivacyPolicy;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using IConsent = Zennovik.Core.Domain.IConsent;
using ISubCategory = Zennovik.Core.Domain.ISubCategory;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using IEmployee = Zennovik.Core.Domain.IEmployee;
using IEmployer = Zennovik.Core.Domain.IEmployer;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using IAdminister = Zennovik.Core.Domain.IAdminister;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Unlike OverdraftCommon, it has no Currency navigation and no CreatedByUser or
    /// ModifiedByUser, so creation and change are traced only through employee and employer links.
    /// </summary>
    public class FinancialAccountCommon : FinancialAccountCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Four navigations here point at consent records, and each uses its own key property, so
        /// they remain separate relationships even though they share the IConsent type.
        /// </summary>
        [ForeignKey("FinancialAccountConsentId")]
        public IConsent? FinancialAccountConsent { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both resolve to ISubCategory, each through a different
        /// key.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("AdministerId")]
        public IAdminister? Administer { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        
        /// <summary>
        /// Each audit role has an employee and an employer navigation, both nullable, and nothing
        /// in this class requires exactly one of them to be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
