/*
 * Carries a financial account's scalar data from FinancialAccountCommonBase plus a short DTO for
 * each related record. There is one property per navigation in FinancialAccountCommon, under the
 * same name. The related properties start as null through the null-forgiving initializer and stay
 * null until a caller assigns a short DTO, so readers must check them for null.
 */
using System;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.AccreditationManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class FinancialAccountCommonDto : FinancialAccountCommonBase
    {
        
        /// <summary>
        /// Four consent slots share ConsentCommonShortDto and are told apart only by property name.
        /// </summary>
        public ConsentCommonShortDto? FinancialAccountConsent { get; set; } = null!; 
        public SubCategoryCommonShortDto? SubcategoryType { get; set; } = null!; 
        public SubCategoryCommonShortDto? SubCategory { get; set; } = null!; 
        public AdministerCommonShortDto? Administer { get; set; } = null!; 
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; } = null!; 
        public ConsentCommonShortDto? ProposerConsent { get; set; } = null!; 
        public ConsentCommonShortDto? TransactionConsent { get; set; } = null!; 
        public ConsentCommonShortDto? ObjectConsent { get; set; } = null!; 
        public ActionCommonShortDto? Action { get; set; } = null!; 
        public EventCommonShortDto? Event { get; set; } = null!; 
        public ActivityCommonShortDto? Activity { get; set; } = null!; 
        public ContractCommonShortDto? Contract { get; set; } = null!; 
        public StatusCommonShortDto? CurrentStatus { get; set; } = null!; 
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; } = null!; 
        
        /// <summary>
        /// Audit roles come in employee and employer pairs, matching the entity, and there are no
        /// user-based audit fields here.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = null!; 
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null!; 
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null!; 

    }
}
