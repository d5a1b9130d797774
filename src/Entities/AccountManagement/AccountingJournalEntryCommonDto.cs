/*
 * Transfer shape of a journal entry. It has the same scalar fields as the entity through
 * AccountingJournalEntryCommonBase. Each navigation is replaced by a nullable short DTO under the
 * same name, including currency and the user audit links.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    using Zennovik.Core.Domain.Entities.CategoryManagement;
    using Zennovik.Core.Domain.Entities.UserManagement;
    using Zennovik.Core.Domain.Entities.StateManagement;
    using Zennovik.Core.Domain.Entities.EmployeeManagement;
    public class AccountingJournalEntryCommonDto : AccountingJournalEntryCommonBase
    {
        /*Navigation Properties*/
        
        public SubCategoryCommonShortDto? SubcategoryType {get;set;}
		public SubCategoryCommonShortDto? SubCategory {get;set;}
        public CurrencyCommonShortDto? Currency {get;set;}
		public PrivacyPolicyCommonShortDto? PrivacyPolicy {get;set;}
		public ConsentCommonShortDto? ProposerConsent {get;set;}
		public ConsentCommonShortDto? TransactionConsent {get;set;}
		public ConsentCommonShortDto? ObjectConsent {get;set;}
		public ActionCommonShortDto? Action {get;set;}
		public EventCommonShortDto? Event {get;set;}
		public ActivityCommonShortDto? Activity {get;set;}
		public ContractCommonShortDto? Contract {get;set;}
		public StatusCommonShortDto? CurrentStatus {get;set;}
		public CommStatusCommonShortDto? CurrentCommStatus {get;set;}
		public EmployeeCommonShortDto? ApprovedByEmployee {get;set;}
		public EmployerCommonShortDto? ApprovedByEmployer {get;set;}
		/// <summary>
		/// Users, employees and employers each get their own summary, matching the six separate
		/// audit ids.
		/// </summary>
		public UserCommonShortDto? CreatedByUser {get;set;}
		public UserCommonShortDto? ModifiedByUser {get;set;}
		public EmployeeCommonShortDto? CreatedByEmployee {get;set;}
		public EmployerCommonShortDto? CreatedByEmployer {get;set;}
		public EmployeeCommonShortDto? ModifiedByEmployee {get;set;}
		public EmployerCommonShortDto? ModifiedByEmployer {get;set;}
    }
}
