/*
 * Defines the page-tab record in four shapes, all inheriting the same scalar fields and
 * foreign-key ids from ThemePageTabCommonBase. ThemePageTabCommon pairs each Guid? key with a
 * navigation property through [ForeignKey(nameof(...))], so EF Core knows which column backs which
 * relation. ThemePageTabCommonDto uses the same property names but types each one as a
 * *CommonShortDto, so it carries a summary of the related record instead of the entity.
 * ThemePageTabCommonShortDto and ThemePageTabCommonModel add nothing, so they hold the keys but no
 * related data.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    public class ThemePageTabCommon : ThemePageTabCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory are two separate relations to the same kind of record,
        /// each with its own key. SubCategoryId is not declared in ThemePageTabCommonBase, so it is
        /// inherited from MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey(nameof(MakeId))]
        public IMake? Make { get; set; }

        /// <summary>
        /// PageTab and PageTabLinking both point at linking-key records through distinct keys, so
        /// one tab can reference two different entries.
        /// </summary>
        [ForeignKey(nameof(PageTabId))]
        public ILinkingKey? PageTab { get; set; }

        [ForeignKey(nameof(PageTabLinkingId))]
        public ILinkingKey? PageTabLinking { get; set; }

        /// <summary>
        /// The three consent navigations share the IConsent type and are told apart only by the key
        /// named in each attribute. nameof ties the attribute to the key property, so removing or
        /// renaming that key fails to compile instead of silently pointing at a wrong column.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each have an employee and an employer navigation,
        /// both nullable, so a record can name either, both or neither.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }

    }

    public class ThemePageTabCommonDto : ThemePageTabCommonBase
    {
        /// <summary>
        /// Names match the navigations of ThemePageTabCommon one for one, so code that copies by
        /// property name lines each relation up with its short DTO.
        /// </summary>
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public MakeCommonShortDto? Make { get; set; }

        public LinkingKeyCommonShortDto? PageTab { get; set; }

        public LinkingKeyCommonShortDto? PageTabLinking { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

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
    /// Adds no members. It carries the base fields and foreign-key ids, with no related records
    /// attached.
    /// </summary>
    public class ThemePageTabCommonShortDto : ThemePageTabCommonBase
    {
    }

    /// <summary>
    /// Like the short DTO, it has no members beyond the base, so related records are reachable only
    /// through their ids.
    /// </summary>
    public class ThemePageTabCommonModel : ThemePageTabCommonBase
    {
    }

}
