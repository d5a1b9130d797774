/*
 * Transfer shape for a game format. It holds the scalar fields of GameFormatCommonBase plus short
 * DTOs in place of the interface navigations of GameFormatCommon, under the same property names.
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

namespace Zennovik.Core.Domain.Entities.SportsManagement;

/// <summary>
/// Each short DTO sits beside its inherited key, for example Merchandise next to MerchandisesId and
/// WorkingShift next to WorkingShhiftId.
/// </summary>
public class GameFormatCommonDto : GameFormatCommonBase {
	//Subcategory
	public SubCategoryCommonShortDto SubcategoryType { get; set; }
	public SubCategoryCommonShortDto SubCategory { get; set; }
	//Goods
	public CurrencyCommonShortDto Currency { get; set; }
	public MerchandiseCommonShortDto Merchandise { get; set; }
	/// <summary>
	/// Catalogue and ChildCatalogue share CatalogueCommonShortDto, and only the property name tells
	/// them apart.
	/// </summary>
	public CatalogueCommonShortDto Catalogue { get; set; }
	public ConsentCommonShortDto SubWizardConsent { get; set; }
	public ChoiceCommonShortDto ChoiceLabel { get; set; }	
	public ScaleBaseCommonShortDto ScaleBase { get; set; }
	public CatalogueCommonShortDto ChildCatalogue { get; set; }
	//Service
	public ServiceHourCommonShortDto ServiceHour { get; set; }
	public WorkingShiftCommonShortDto WorkingShift { get; set; }
	/// <summary>
	/// LinkIn and LinkOut use the same LinkingKey DTO, matching the records keyed by LinkInId and
	/// LinkOutId.
	/// </summary>
	public LinkingKeyCommonShortDto LinkIn { get; set; }
	public LinkingKeyCommonShortDto LinkOut { get; set; }
	/// <summary>
	/// With SubWizardConsent above, three more ConsentCommonShortDto properties follow, one for
	/// each consent key in the base.
	/// </summary>
	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
	public ConsentCommonShortDto ProposerConsent { get; set; }
	public ConsentCommonShortDto TransactionConsent { get; set; }
	public ConsentCommonShortDto ObjectConsent { get; set; }
	//State
	public ActionCommonShortDto Action { get; set; }
	public EventCommonShortDto Event { get; set; }	
	public ActivityCommonShortDto Activity { get; set; }	
	public ContractCommonShortDto Contract { get; set; }	
	public StatusCommonShortDto CurrentStatus { get; set; }
	public CommStatusCommonShortDto CurrentCommStatus { get; set; }
	public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
	public EmployerCommonShortDto ApprovedByEmployer { get; set; }	
	//Tracker
	public UserCommonShortDto CreatedByUser { get; set; }
	public UserCommonShortDto ModifiedByUser { get; set; }
	public EmployeeCommonShortDto CreatedByEmployee { get; set; }
	public EmployerCommonShortDto CreatedByEmployer { get; set; }
	public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
	public EmployerCommonShortDto ModifiedByEmployer { get; set; }	
}
