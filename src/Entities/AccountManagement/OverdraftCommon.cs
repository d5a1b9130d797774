/*
 * Maps an overdraft row to its related records through nullable, interface-typed navigation
 * properties added on top of OverdraftCommonBase. Each ForeignKey attribute names, as a string,
 * the property holding the related row's id, so a renamed key must be changed here by hand. Its
 * navigation set matches OverdraftDetailCommon one for one, and OverdraftCommonDto mirrors it with
 * short DTO types.
 */
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using IStatus = Zennovik.Core.Domain.IStatus;
using ICommStatus = Zennovik.Core.Domain.ICommStatus;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using IConsent = Zennovik.Core.Domain.IConsent;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using IEmployee = Zennovik.Core.Domain.IEmployee;
using IEmployer = Zennovik.Core.Domain.IEmployer;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Compared with FinancialAccountCommon, it adds Currency and the user-based audit links, and
    /// it lacks FinancialAccountConsent and Administer.
    /// </summary>
    public class OverdraftCommon : OverdraftCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// Proposer, transaction and object consents are three distinct relationships to IConsent,
        /// each keyed by its own id.
        /// </summary>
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
        
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creation and modification can be traced to a user as well as to an employee or employer.
        /// Each is an independent nullable link, and no rule here chooses between them.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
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
