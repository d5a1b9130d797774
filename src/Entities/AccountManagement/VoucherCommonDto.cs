/*
 * Defines three voucher shapes over VoucherCommonBase. The full DTO uses new to hide base
 * navigation members with nullable short DTOs for categories, payment method, tangible article
 * condition, consents, the related action, event, activity and contract, current statuses,
 * approvers, and creators and modifiers. Creators and modifiers are given as user, employee and
 * employer. The short DTO and the model add nothing.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CommunicationManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{


    public class VoucherCommonDto : VoucherCommonBase
    {




        public new SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public new SubCategoryCommonShortDto? SubCategory { get; set; }
        /// <summary>
        /// Typed as PaymentMethodCommonShortDto, which adds nothing to PaymentMethodCommonBase, so
        /// a nested payment method shows only the base members and none of the full DTO's
        /// replacements.
        /// </summary>
        public new PaymentMethodCommonShortDto? PaymentMethod { get; set; }
        public new TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; }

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

        /// <summary>
        /// The user, employee and employer versions of creator and modifier are separate
        /// properties, and any of them may be null.
        /// </summary>
        public new UserCommonShortDto? CreatedByUser { get; set; }
        public new UserCommonShortDto? ModifiedByUser { get; set; }

        public new EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public new EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public new EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public new EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members; code that reads it through VoucherCommonBase sees the same properties.
    /// </summary>
    public class VoucherCommonShortDto : VoucherCommonBase
    {
    }

    public class VoucherCommonModel : VoucherCommonBase
    {
    }
}
