/*
 * Stored form of a sub-project template. It extends SubProjectTemplateCommonBase and exposes 33
 * interface-typed navigations, each bound by a ForeignKey attribute to the key property named in
 * that attribute. Besides the category, consent, state, approval and audit links shared with the
 * profile entities, it links to currency, merchandise, catalogues, a wizard choice and scale, a
 * service hour and working shift, client and contractor consents, and inbound and outbound linking
 * keys. SubProjectTemplateCommonDto mirrors every navigation by name with a short DTO type.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProjectManagement
{
    public class SubProjectTemplateCommon : SubProjectTemplateCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        /// <summary>
        /// The attribute names MerchandisesId, so the key property must carry exactly that name for
        /// this navigation to bind.
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public IMerchandise Merchandise { get; set; }

        /// <summary>
        /// Catalogue and ChildCatalogue both target ICatalogue through separate keys, so one
        /// template can reference two different catalogues.
        /// </summary>
        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey("SubWizardConsentId")]
        public IConsent SubWizardConsent { get; set; }

        [ForeignKey("ChoiceLabelId")]
        public IChoice ChoiceLabel { get; set; }

        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }

        [ForeignKey("ChildCatalogueId")]
        public ICatalogue ChildCatalogue { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        /// <summary>
        /// Bound to the key named WorkingShhiftId exactly as spelled. Renaming only one side breaks
        /// the binding.
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift WorkingShift { get; set; }

        /// <summary>
        /// With SubWizardConsent and the proposer, transaction and object consents below, this
        /// gives six IConsent links, each with its own key.
        /// </summary>
        [ForeignKey("ClientConsentId")]
        public IConsent ClientConsent { get; set; }

        [ForeignKey("ContractorConsentId")]
        public IConsent ContractorConsent { get; set; }

        /// <summary>
        /// LinkIn and LinkOut are two distinct relations to ILinkingKey, one for each direction,
        /// and each has its own key.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }
}
