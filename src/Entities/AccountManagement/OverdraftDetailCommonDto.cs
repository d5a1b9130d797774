/*
 * Transfers an overdraft detail's base data with a short DTO for each related record, matching the
 * OverdraftDetailCommon navigations by name and count. All related properties are nullable and
 * initialized with null!, so they hold null until a caller fills them.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class OverdraftDetailCommonDto : OverdraftDetailCommonBase
    {
        
        /// <summary>
        /// Two properties reuse SubCategoryCommonShortDto and three reuse ConsentCommonShortDto, so
        /// only the property name tells which relationship each one holds.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; } = null!; 
        public SubCategoryCommonShortDto? SubCategory { get; set; } = null!; 
        public CurrencyCommonShortDto? Currency { get; set; } = null!; 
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
        
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = null!; 
        /// <summary>
        /// User audit fields appear alongside the employee and employer pairs, as in
        /// OverdraftCommonDto.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; } = null!; 
        public UserCommonShortDto? ModifiedByUser { get; set; } = null!; 
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null!; 
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null!; 
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null!; 
    }
}
