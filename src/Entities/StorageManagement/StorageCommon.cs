/*
 * Defines four shapes over the fields of StorageCommonBase: a persisted entity with navigation
 * properties, a DTO that carries short summaries of the same related records, and a short DTO and
 * a model that add nothing to the base. Each navigation on the entity is tied by a ForeignKey
 * attribute to an Id property that is named by string and not declared in this file, so renaming
 * either side breaks the link. The DTO repeats every navigation name with a short DTO type in
 * place of an interface, so an entity and its DTO line up property by property.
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
    /// Implements IMainSubCategoryBaseEntity as well as its base; any interface member not declared
    /// below must come from StorageCommonBase or its ancestors.
    /// </summary>
    public class StorageCommon : StorageCommonBase, IMainSubCategoryBaseEntity
    {

        #region Constructors and Destructors

        public StorageCommon()
        {
        }

        #endregion

        /// <summary>
        /// SubcategoryType and SubCategory share the ISubCategory type but bind to different keys,
        /// SubcategoryTypeId and SubCategoryId, so one record can point at two different
        /// sub-categories.
        /// </summary>
        [ForeignKey(@"SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(@"SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey(@"PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations have the same type and are told apart only by the key
        /// named in each attribute.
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

        [ForeignKey(@"CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(@"CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification are each recorded twice, once against an employee
        /// and once against an employer, through separate keys that may be set independently.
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
    /// Holds related records as short DTOs instead of interface-typed navigations, so it has no
    /// ForeignKey attributes and no key binding of its own.
    /// </summary>
    public class StorageCommonDto : StorageCommonBase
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
    /// Adds no members, so it carries exactly the fields of StorageCommonBase without any related
    /// records.
    /// </summary>
    public class StorageCommonShortDto : StorageCommonBase
    {
        
    }

    /// <summary>
    /// Also empty; it differs from the short DTO only by type name.
    /// </summary>
    public class StorageCommonModel : StorageCommonBase
    {
        
    }
}
