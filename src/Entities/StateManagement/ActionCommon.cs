/*
 * Defines the ActionCommon entity and three other shapes that all derive from ActionCommonBase.
 * ActionCommon adds navigation properties to related records, such as categories, consents, status
 * and the people who created, changed or approved the action. ActionCommonDto carries the same
 * links as short DTO types for transfer instead. ActionCommonShortDto and ActionCommonModel add
 * nothing, so they hold only what ActionCommonBase defines.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public class ActionCommon : ActionCommonBase, IMainSubCategoryBaseEntity
    {

        #region Properties
        /// <summary>
        /// Each navigation here has a ForeignKey attribute naming the id property that holds its
        /// key. Entity Framework Core pairs the two by that exact name, so renaming either side
        /// without the other breaks the mapping.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Properties
     }

    /// <summary>
    /// Mirrors the navigations of ActionCommon with short DTO types, so a response can include
    /// related records without the full entity objects. A null value means the link was not filled
    /// in.
    /// </summary>
    public class ActionCommonDto : ActionCommonBase
    {

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        /// <summary>
        /// ActionCommonShortDto declares no members of its own, so a nested Action here carries
        /// only the ActionCommonBase properties and none of the links on this DTO.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Derives from ActionCommonBase with an empty body and keeps only the base properties;
    /// ActionCommonDto uses it for its nested Action link.
    /// </summary>
    public class ActionCommonShortDto : ActionCommonBase
    { }

    /// <summary>
    /// Also adds nothing to ActionCommonBase, so it shares exactly the same properties as
    /// ActionCommonShortDto.
    /// </summary>
    public class ActionCommonModel : ActionCommonBase
    { }

}
