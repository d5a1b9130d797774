/*
 * Provides the detail variant of the storage shapes over StorageDetailCommonBase: an entity with
 * navigation properties, a DTO with short summaries of the same related records, and an empty
 * short DTO and model. Each navigation is bound by a ForeignKey attribute to a key property named
 * by string, which must exist on StorageDetailCommonBase or its ancestors, because none is
 * declared here. The DTO mirrors every navigation name with a short DTO type, so the entity and
 * DTO differ only in the types of those properties. The short DTO and model expose only the base
 * fields and carry no related records.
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
    /// Adds navigations and the IMainSubCategoryBaseEntity marker to the detail base fields; its
    /// constructor does no work.
    /// </summary>
    public class StorageDetailCommon : StorageDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region Constructors and Destructors

        public StorageDetailCommon() 
        {
        }

        #endregion

        /// <summary>
        /// SubcategoryType and SubCategory both use ISubCategory and are kept apart only by the key
        /// each attribute names.
        /// </summary>
        [ForeignKey(@"SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(@"SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Resolved through PrivacyPolicyId, which must be declared on the detail base for the
        /// binding to hold.
        /// </summary>
        [ForeignKey(@"PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(@"ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(@"TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(@"ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Action, Event, Activity and Contract are independent links, each with its own key.
        /// </summary>
        [ForeignKey(@"ActionId")]
        public IAction Action { get; set; }

        [ForeignKey(@"EventId")]
        public IEvent Event { get; set; }

        [ForeignKey(@"ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey(@"ContractId")]
        public IContract Contract { get; set; }

        /// <summary>
        /// Current status and current communication status are kept as separate references, each
        /// with its own key.
        /// </summary>
        [ForeignKey(@"CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(@"CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is tracked against both an employee and an employer through two distinct keys.
        /// </summary>
        [ForeignKey(@"ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(@"ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification follow the same employee and employer pairing as approval.
        /// </summary>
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
    /// Uses short DTO types in place of the interface navigations and keeps every property name the
    /// same as on the entity.
    /// </summary>
    public class StorageDetailCommonDto : StorageDetailCommonBase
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
    /// Declares no members, so it carries only the detail base fields.
    /// </summary>
    public class StorageDetailCommonShortDto : StorageDetailCommonBase
    {
        
    }

    /// <summary>
    /// Empty as well; it has the same shape as the short DTO.
    /// </summary>
    public class StorageDetailCommonModel : StorageDetailCommonBase
    {
        
    }
}
