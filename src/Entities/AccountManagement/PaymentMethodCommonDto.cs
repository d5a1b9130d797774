/*
 * Defines three payment method shapes over PaymentMethodCommonBase. The full DTO uses new to hide
 * base navigation members with nullable short DTOs for categories, privacy policy, consents, the
 * related action, event, activity and contract, current statuses, and the approving, creating and
 * modifying employee and employer. The short DTO and the model add nothing and expose the base
 * members unchanged.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;


namespace Zennovik.Core.Domain.Entities.AccountManagement
{


    public class PaymentMethodCommonDto : PaymentMethodCommonBase
    {

        /// <summary>
        /// Because new hides rather than overrides, code that holds this object as
        /// PaymentMethodCommonBase reads the base property. The two properties can then hold
        /// different values.
        /// </summary>
        public new SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public new SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// Qualified with UserManagement because that namespace is not imported in this file.
        /// </summary>
        public new UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public new ConsentCommonShortDto? ProposerConsent { get; set; }

        public new ConsentCommonShortDto? TransactionConsent { get; set; }

        public new ConsentCommonShortDto? ObjectConsent { get; set; }


        public new ActionCommonShortDto? Action { get; set; }
        public new EventCommonShortDto? Event { get; set; }
        public new ActivityCommonShortDto? Activity { get; set; }
        public new ContractCommonShortDto? Contract { get; set; }

        public new StatusCommonShortDto? CurrentStatus { get; set; }


        public new CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        public new EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public new EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }



    /// <summary>
    /// Declares no members, so it has the base shape and differs only as a separate type.
    /// </summary>
    public class PaymentMethodCommonShortDto : PaymentMethodCommonBase
    {
    }

    public class PaymentMethodCommonModel : PaymentMethodCommonBase
    {
    }
}
