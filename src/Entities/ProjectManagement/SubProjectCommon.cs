/*
 * Adds navigation properties to SubProjectCommonBase so the Guid keys stored there resolve to
 * linked objects. Each [ForeignKey] attribute names the base-class key property behind its
 * navigation, so a link goes from the stored key to the loaded object, and a null key leaves that
 * navigation with nothing to point to. ScaleBase is the only non-nullable navigation, matching the
 * non-nullable ScaleBaseId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class SubProjectCommon : SubProjectCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory are two separate links to the same ISubCategory kind, told
    /// apart only by the key each attribute names.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; } // Navigation property
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; } // Navigation property
    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; } // Navigation property
    /// <summary>
    /// The attribute string must match the base property name MerchandisesId exactly, plural form
    /// included, or the mapping no longer finds its key.
    /// </summary>
    [ForeignKey("MerchandisesId")]
    public IMerchandise? Merchandise { get; set; } // Navigation property
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; } // Navigation property
    [ForeignKey("SubWizardConsentId")]
    public IConsent? SubWizardConsent { get; set; } // Navigation property
    [ForeignKey("ChoiceLabelId")]
    public IChoice? ChoiceLabel { get; set; } // Navigation property
    /// <summary>
    /// This is a non-nullable reference paired with the non-nullable ScaleBaseId, so the link is
    /// required on every sub-project.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase ScaleBase { get; set; } // Navigation property
    [ForeignKey("ChildCatalogueId")]
    public ICatalogue? ChildCatalogue { get; set; } // Navigation property
    [ForeignKey("ServiceHourId")]
    public IServiceHour? ServiceHour { get; set; } // Navigation property
    /// <summary>
    /// The key name keeps the WorkingShhiftId spelling used in SubProjectCommonBase, so renaming
    /// either side alone breaks the pairing.
    /// </summary>
    [ForeignKey("WorkingShhiftId")]
    public IWorkingShift? WorkingShift { get; set; } // Navigation property
    [ForeignKey("ClientConsentId")]
    public IConsent? ClientConsent { get; set; } // Navigation property
    [ForeignKey("ContractorConsentId")]
    public IConsent? ContractorConsent { get; set; } // Navigation property
    /// <summary>
    /// LinkIn and LinkOut both point to ILinkingKey, and nothing here sets the IsPredecessor or
    /// IsSuccessor flags from these links.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; } // Navigation property
    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; } // Navigation property
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; } // Navigation property
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; } // Navigation property
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; } // Navigation property
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; } // Navigation property
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; } // Navigation property
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; } // Navigation property
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; } // Navigation property
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; } // Navigation property
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; } // Navigation property
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; } // Navigation property
    /// <summary>
    /// Approval, creation and modification each link to both an employee and an employer, and
    /// creation and modification also link to a user, each through its own nullable key.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; } // Navigation property
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; } // Navigation property
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; } // Navigation property
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; } // Navigation property
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; } // Navigation property
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; } // Navigation property
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } // Navigation property
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } // Navigation property
}
