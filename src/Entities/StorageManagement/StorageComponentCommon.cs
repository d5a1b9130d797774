/*
 * Builds the same four-way split as the other storage files on top of StorageComponentCommonBase:
 * an entity whose navigations resolve through keys declared in that base, a DTO with short
 * summaries in their place, and an empty short DTO and model. Each ForeignKey string must match a
 * key property in StorageComponentCommonBase, such as SubcategoryTypeId or ActionId; SubCategoryId
 * is the one key not declared there, so it must come from a further ancestor. The entity and DTO
 * use the same property names, and only the types differ.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Common;

namespace Zennovik.Core.Domain.Entities.StorageManagement
{
    /// <summary>
    /// Pairs the component base fields with their navigations and marks the type as an
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class StorageComponentCommon : StorageComponentCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructors and Destructors

        public StorageComponentCommon()
        {
        }

        #endregion

        /// <summary>
        /// Bound to SubcategoryTypeId, declared as a nullable Guid in the base, so this navigation
        /// may have no target.
        /// </summary>
        [ForeignKey(@"SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is not declared in StorageComponentCommonBase, so this binding relies on a
        /// property inherited from MainSubCategoryBaseEntity or above.
        /// </summary>
        [ForeignKey(@"SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey(@"PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Each consent navigation pairs with its own consent key in the base; the neighbouring
        /// ProposerId, TransactionId and ObjectId values have no navigation here.
        /// </summary>
        [ForeignKey(@"ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(@"TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(@"ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(@"ActionId")]
        public IAction Action { get; set; }

        [ForeignKey(@"EventId")]
        public IEvent Event { get; set; }

        [ForeignKey(@"ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey(@"ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate references with separate keys, so the
        /// two can be set independently of each other.
        /// </summary>
        [ForeignKey(@"CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(@"CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Audit navigations come in employee and employer pairs, each with its own nullable key in
        /// the base.
        /// </summary>
        [ForeignKey(@"ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(@"ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(@"CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(@"CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(@"ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(@"ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Swaps every interface navigation for its short DTO equivalent under the same name.
    /// </summary>
    public class StorageComponentCommonDto : StorageComponentCommonBase
    {

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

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

    /// <summary>
    /// Adds nothing to the base, so it exposes only the component's own fields.
    /// </summary>
    public class StorageComponentCommonShortDto : StorageComponentCommonBase
    {
        
    }

    /// <summary>
    /// Empty, like the short DTO.
    /// </summary>
    public class StorageComponentCommonModel : StorageComponentCommonBase
    {
        
    }
}
