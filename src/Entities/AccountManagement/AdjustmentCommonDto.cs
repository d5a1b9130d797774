/*
 * Transfer shape of an adjustment. It holds the AdjustmentCommonBase fields plus a nullable short
 * DTO for each navigation the entity declares, under the same names, with no ForeignKey
 * attributes.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    using Zennovik.Core.Domain.Entities.CategoryManagement;
    using Zennovik.Core.Domain.Entities.UserManagement;
    using Zennovik.Core.Domain.Entities.StateManagement;
    using Zennovik.Core.Domain.Entities.EmployeeManagement;
    public class AdjustmentCommonDto : AdjustmentCommonBase
    {
        /*Navigation Properties*/
        
        public SubCategoryCommonShortDto? SubcategoryType {get;set;}
		public SubCategoryCommonShortDto? SubCategory {get;set;}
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
		/// <summary>
		/// Each audit role is summarized separately for employee and employer, matching the
		/// entity's paired keys.
		/// </summary>
		public EmployeeCommonShortDto? ApprovedByEmployee {get;set;}
		public EmployerCommonShortDto? ApprovedByEmployer {get;set;}
		public EmployeeCommonShortDto? CreatedByEmployee {get;set;}
		public EmployerCommonShortDto? CreatedByEmployer {get;set;}
		public EmployeeCommonShortDto? ModifiedByEmployee {get;set;}
		public EmployerCommonShortDto? ModifiedByEmployer {get;set;}
    }
}
