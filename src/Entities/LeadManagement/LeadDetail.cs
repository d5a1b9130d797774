/*
 * Defines the lead-detail entity and its transfer shapes, all built on LeadDetailCommonBase.
 * LeadDetailCommon adds navigation properties, and each one carries a ForeignKey attribute that
 * names an id property by nameof. Because nameof is resolved at compile time, every named id
 * (including MerchandisesId and WorkingShhiftId, spelled as they stand) must exist on
 * LeadDetailCommonBase or one of its bases, or the file will not build. LeadDetailCommonDto reuses
 * the same navigation names but types them as CommonShortDto classes. LeadDetailCommonShortDto and
 * LeadDetailCommonModel add nothing to the base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;


namespace Zennovik.Core.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Unlike the DTO classes, this type also implements IMainSubCategoryBaseEntity, and its
    /// navigations are typed as interfaces rather than concrete entities.
    /// </summary>
    public class LeadDetailCommon : LeadDetailCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation Properties

        /// <summary>
        /// SubcategoryType and SubCategory are two separate ISubCategory links with their own key
        /// properties, so a detail can point at two different subcategory records.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey(nameof(SubCategoryId))]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey(nameof(CurrencyId))]
        public ICurrency Currency { get; set; }

        /// <summary>
        /// The attribute names MerchandisesId, not MerchandiseId, so a rename of the key on the
        /// base must keep this nameof in step.
        /// </summary>
        [ForeignKey(nameof(MerchandisesId))]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey(nameof(CatalogueId))]
        public ICatalogue Catalogue { get; set; }

        /// <summary>
        /// Several navigations (SubWizardConsent, ProposerConsent, TransactionConsent,
        /// ObjectConsent) share the IConsent type, and only the key named in each ForeignKey tells
        /// them apart.
        /// </summary>
        [ForeignKey(nameof(SubWizardConsentId))]
        public IConsent SubWizardConsent { get; set; }

        [ForeignKey(nameof(ChoiceLabelId))]
        public IChoice ChoiceLabel { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IScaleBase ScaleBase { get; set; }

        [ForeignKey(nameof(ChildCatalogueId))]
        public ICatalogue ChildCatalogue { get; set; }

        [ForeignKey(nameof(ServiceHourId))]
        public IServiceHour ServiceHour { get; set; }

        /// <summary>
        /// The key is WorkingShhiftId exactly as spelled, while the navigation itself is named
        /// WorkingShift.
        /// </summary>
        [ForeignKey(nameof(WorkingShhiftId))]
        public IWorkingShift WorkingShift { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }

        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval is recorded through two links, one to an employee and one to an employer, each
        /// with its own key.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// User-level audit links sit beside the employee and employer audit links, so a creator or
        /// modifier can be held at up to three levels.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion

   }

    /// <summary>
    /// Carries the same navigation names as LeadDetailCommon, one for one, but each related record
    /// is held in its short DTO form rather than as an entity interface.
    /// </summary>
    public class LeadDetailCommonDto : LeadDetailCommonBase
    {
        #region Navigation Properties

        /// <summary>
        /// Both subcategory links take the same short DTO type, mirroring the two keys on the
        /// entity.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

        public MerchandiseCommonShortDto Merchandise { get; set; }

        public CatalogueCommonShortDto Catalogue { get; set; }

        public ConsentCommonShortDto SubWizardConsent { get; set; }

        public ChoiceCommonShortDto ChoiceLabel { get; set; }

        public ScaleBaseCommonShortDto ScaleBase { get; set; }

        public CatalogueCommonShortDto ChildCatalogue { get; set; }

        public ServiceHourCommonShortDto ServiceHour { get; set; }

        public WorkingShiftCommonShortDto WorkingShift { get; set; }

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

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion

    }

    /// <summary>
    /// Declares no members of its own, so it carries only the scalar values inherited from
    /// LeadDetailCommonBase and no related records.
    /// </summary>
    public class LeadDetailCommonShortDto : LeadDetailCommonBase
    {

    }

    /// <summary>
    /// Also adds nothing to the base, so its shape matches LeadDetailCommonShortDto.
    /// </summary>
    public class LeadDetailCommonModel : LeadDetailCommonBase
    {

    }
}
