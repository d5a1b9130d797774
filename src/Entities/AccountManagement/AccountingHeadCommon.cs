/*
 * Entity form of an accounting head. The scalar columns come from AccountingHeadCommonBase, and
 * this class adds only navigation properties. Each navigation carries a ForeignKey attribute that
 * names the id property selecting the related record. Every navigation is nullable, so a loaded
 * head may lack any of them. The Dto and Short classes in this namespace reuse the same base
 * without these navigations.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    using Zennovik.Core.Domain.Entities.CategoryManagement;
    using Zennovik.Core.Domain.Entities.UserManagement;
    using Zennovik.Core.Domain.Entities.StateManagement;
    using Zennovik.Core.Domain.Entities.EmployeeManagement;
    public class AccountingHeadCommon : AccountingHeadCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory share the ISubCategory type. Their distinct foreign key
        /// names keep them as two separate relationships, and likewise for the three consent links
        /// below.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType {get;set;}
		[ForeignKey("SubCategoryId")] public ISubCategory? SubCategory {get;set;}
        [ForeignKey("ProposerAccountId")] public IFinancialAccount? ProposerAccount {get;set;}
		[ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy {get;set;}
		[ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent {get;set;}
		[ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent {get;set;}
		[ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent {get;set;}
		[ForeignKey("ActionId")] public IAction? Action {get;set;}
		[ForeignKey("EventId")] public IEvent? Event {get;set;}
		[ForeignKey("ActivityId")] public IActivity? Activity {get;set;}
		[ForeignKey("ContractId")] public IContract? Contract {get;set;}
		[ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus {get;set;}
		[ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus {get;set;}
		[ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee {get;set;}
		[ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer {get;set;}
		[ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee {get;set;}
		[ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer {get;set;}
		[ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee {get;set;}
		[ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer {get;set;}
    }
}
