/*
 * Declares three classes over ActivityCommonBase. The DTO adds one nested short DTO per related
 * record: subcategory type and subcategory, inbound and outbound links, privacy policy, three
 * consents, action, event, activity, contract, current status and comm status, and the approving,
 * creating and modifying employee and employer. The short DTO and the model add no members.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    #region ActivityCommon
    public class ActivityCommonDto : ActivityCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        /// <summary>
        /// LinkIn and LinkOut share one type, so only the property name tells the incoming link
        /// from the outgoing one.
        /// </summary>
        public LinkingKeyCommonShortDto LinkIn { get; set; }

        public LinkingKeyCommonShortDto LinkOut { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// This is typed as ActivityCommonShortDto, which adds nothing to the base, so a nested
        /// activity carries no nested objects of its own and the graph stops one level down.
        /// </summary>
        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    public class ActivityCommonShortDto : ActivityCommonBase
    {
    }

    public class ActivityCommonModel : ActivityCommonBase
    {
    }
    #endregion
}
