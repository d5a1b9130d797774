/*
 * Three shapes of the overdraft detail record derive from OverdraftDetailCommonBase and so share
 * its fields. The full DTO adds short summaries of the records that the base's ids point at:
 * subcategories, currency, privacy policy, consents, state records, and the people who created,
 * changed or approved the record. The short DTO and the model add nothing of their own. Nothing
 * here fills the summaries, so the code that builds a DTO must set them itself.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Overdraft details common data transfer object  
    /// </summary>
    public class OverdraftDetailCommonDto : OverdraftDetailCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory have the same short subcategory type, so only the
        /// property name tells which of the two references a summary describes.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }  
        public SubCategoryCommonShortDto SubCategory { get; set; } 
        public CurrencyCommonShortDto Currency { get; set; } 
        /// <summary>
        /// Only the CategoryManagement namespace is imported, so the other short DTO types are
        /// written with their full namespaces; ConsentCommonShortDto is fully qualified as well,
        /// though the import would already resolve it.
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } 
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; } 
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; } 
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; } 
        public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; } 
        public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; } 
        public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; } 
        public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } 
        /// <summary>
        /// Approval, creation and modification each keep separate employee and employer summaries,
        /// and creation and modification also keep a user summary, so each role can be filled on
        /// its own.
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; } 
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; } 
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } 
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } 
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } 
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }    
    }

    /// <summary>
    /// A record of overdraft details 
    /// </summary>
    public class OverdraftDetailCommonShortDto : OverdraftDetailCommonBase
    {
    }

    /// <summary>
    /// A record of overdraft details
    /// </summary>
    public class OverdraftDetailCommonModel : OverdraftDetailCommonBase
    {

    }
}
