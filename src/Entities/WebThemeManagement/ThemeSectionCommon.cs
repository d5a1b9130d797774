/*
 * Defines the theme-section record in four shapes, all inheriting the same scalar fields and
 * foreign-key ids from ThemeSectionCommonBase. ThemeSectionCommon binds each Guid? key to a
 * navigation property with [ForeignKey(nameof(...))], telling EF Core which column backs each
 * relation. ThemeSectionCommonDto keeps those property names but types them as *CommonShortDto
 * summaries, so it carries related data without the entities themselves.
 * ThemeSectionCommonShortDto and ThemeSectionCommonModel declare no members and so hold only the
 * inherited fields and ids.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    public class ThemeSectionCommon : ThemeSectionCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both reference sub-category records, each through its
        /// own key. SubCategoryId is not declared in ThemeSectionCommonBase, so it comes from
        /// MainSubCategoryBaseEntity.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey(nameof(MakeId))]
        public IMake? Make { get; set; }

        /// <summary>
        /// Section, SectionLinking and SectionGrouping are three independent links to linking-key
        /// records. Each uses its own id, so one section can reference up to three different
        /// entries.
        /// </summary>
        [ForeignKey(nameof(SectionId))]
        public ILinkingKey? Section { get; set; }

        [ForeignKey(nameof(SectionLinkingId))]
        public ILinkingKey? SectionLinking { get; set; }

        [ForeignKey(nameof(SectionGroupingId))]
        public ILinkingKey? SectionGrouping { get; set; }

        /// <summary>
        /// nameof ties each attribute to its key property at compile time. Removing or renaming a
        /// key therefore breaks the build here instead of leaving a relation bound to a wrong
        /// column.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// The action, event, activity and contract keys are redeclared with new in
        /// ThemeSectionCommonBase. The attribute only passes the property name, which is the same
        /// for the hiding and the hidden member.
        /// </summary>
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
        /// Approval, creation and modification each offer an employee and an employer navigation.
        /// Both are nullable, so a section may name either, both or neither.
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

    /// <summary>
    /// Property names mirror ThemeSectionCommon's navigations one for one, so copying by name
    /// matches each relation to its short DTO. Each value is a summary object, not the related
    /// entity.
    /// </summary>
    public class ThemeSectionCommonDto : ThemeSectionCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }

        public SubCategoryCommonShortDto? SubCategory { get; set; }

        public MakeCommonShortDto? Make { get; set; }

        public LinkingKeyCommonShortDto? Section { get; set; }

        public LinkingKeyCommonShortDto? SectionLinking { get; set; }

        public LinkingKeyCommonShortDto? SectionGrouping { get; set; }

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
    /// Declares nothing of its own. It carries the base fields and foreign-key ids only.
    /// </summary>
    public class ThemeSectionCommonShortDto : ThemeSectionCommonBase
    {

    }

    /// <summary>
    /// Has no members beyond the base, so related records are reachable here only through their
    /// ids.
    /// </summary>
    public class ThemeSectionCommonModel : ThemeSectionCommonBase
    {
    }

}
