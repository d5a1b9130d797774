/*
 * Transfer shape of a sub-project template. It inherits the scalar columns of
 * SubProjectTemplateCommonBase and replaces each of the 33 interface navigations of
 * SubProjectTemplateCommon with the matching short DTO. The properties keep the names and order of
 * the navigations on the entity, so each one corresponds to the navigation of the same name.
 * Because it derives from the base rather than from the entity, none of the ForeignKey attributes
 * apply here.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement
{
    public class SubProjectTemplateCommonDto : SubProjectTemplateCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        /// <summary>
        /// Only the navigation name Merchandise is mirrored. The key name used on the entity,
        /// MerchandisesId, plays no part in this class.
        /// </summary>
        public MerchandiseCommonShortDto Merchandise { get; set; }
        public CatalogueCommonShortDto Catalogue { get; set; }
        public ConsentCommonShortDto SubWizardConsent { get; set; }
        public ChoiceCommonShortDto ChoiceLabel { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
        /// <summary>
        /// Catalogue and ChildCatalogue share CatalogueCommonShortDto but remain separate
        /// properties, matching the two catalogue keys on the entity.
        /// </summary>
        public CatalogueCommonShortDto ChildCatalogue { get; set; }
        public ServiceHourCommonShortDto ServiceHour { get; set; }
        public WorkingShiftCommonShortDto WorkingShift { get; set; }
        public ConsentCommonShortDto ClientConsent { get; set; }
        public ConsentCommonShortDto ContractorConsent { get; set; }
        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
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
        /// <summary>
        /// User, employee and employer authors are kept as separate summaries, so a record created
        /// by a user and one created by an employee fill different properties.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
