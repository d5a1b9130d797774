using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

/// <summary>
/// Transfer shape of a sub-project, with a short DTO in place of each entity navigation, so
/// serialization cannot recurse through the graph.
/// </summary>
public class SubProjectCommonDto : SubProjectCommonBase
{
    /// <summary>
    /// Names match the SubProjectCommon navigations so property-name mappers can pair them.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; } // Navigation property (ShortDto)
    public SubCategoryCommonShortDto? SubCategory { get; set; } // Navigation property (ShortDto)
    public CurrencyCommonShortDto? Currency { get; set; } // Navigation property (ShortDto)
    public MerchandiseCommonShortDto? Merchandise { get; set; } // Navigation property (ShortDto)
    public CatalogueCommonShortDto? Catalogue { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? SubWizardConsent { get; set; } // Navigation property (ShortDto)
    public ChoiceCommonShortDto? ChoiceLabel { get; set; } // Navigation property (ShortDto)
    /// <summary>
    /// Non-nullable to match the required ScaleBaseId, though it is not initialized here.
    /// </summary>
    public ScaleBaseCommonShortDto ScaleBase { get; set; } // Navigation property (ShortDto)
    public CatalogueCommonShortDto? ChildCatalogue { get; set; } // Navigation property (ShortDto)
    public ServiceHourCommonShortDto? ServiceHour { get; set; } // Navigation property (ShortDto)
    public WorkingShiftCommonShortDto? WorkingShift { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ClientConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ContractorConsent { get; set; } // Navigation property (ShortDto)
    public LinkingKeyCommonShortDto? LinkIn { get; set; } // Navigation property (ShortDto)
    public LinkingKeyCommonShortDto? LinkOut { get; set; } // Navigation property (ShortDto)
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ProposerConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? TransactionConsent { get; set; } // Navigation property (ShortDto)
    public ConsentCommonShortDto? ObjectConsent { get; set; } // Navigation property (ShortDto)
    public ActionCommonShortDto? Action { get; set; } // Navigation property (ShortDto)
    public EventCommonShortDto? Event { get; set; } // Navigation property (ShortDto)
    public ActivityCommonShortDto? Activity { get; set; } // Navigation property (ShortDto)
    public ContractCommonShortDto? Contract { get; set; } // Navigation property (ShortDto)
    public StatusCommonShortDto? CurrentStatus { get; set; } // Navigation property (ShortDto)
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; } // Navigation property (ShortDto)
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } // Navigation property (ShortDto)
    public UserCommonShortDto? CreatedByUser { get; set; } // Navigation property (ShortDto)
    public UserCommonShortDto? ModifiedByUser { get; set; } // Navigation property (ShortDto)
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? CreatedByEmployer { get; set; } // Navigation property (ShortDto)
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } // Navigation property (ShortDto)
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } // Navigation property (ShortDto)
}
