/*
 * Data transfer shape for a game. It keeps the scalar fields of GameCommonBase and, in place of
 * the entity's interface navigations, holds short DTOs under the same property names as
 * GameCommon.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement;


/// <summary>
/// Keys stay inherited from the base, so each short DTO here sits beside the id it describes, for
/// example SubCategory next to SubCategoryId.
/// </summary>
public class GameCommonDto : GameCommonBase {
	//Subcategory
	public SubCategoryCommonShortDto SubcategoryType { get; set; }
	public SubCategoryCommonShortDto SubCategory { get; set; }
	//Sport
	public SportCommonShortDto Sport { get; set; }	
	public AgeGroupCommonShortDto AgeGroup { get; set; }	
	public LevelOfPlayCommonShortDto LevelOfPlay { get; set; }
	public NumberOfPlayerCommonShortDto NumberOfPlayer { get; set; }	
	public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }	
	/// <summary>
	/// ProposerConsent, TransactionConsent and ObjectConsent share one DTO type, and only the
	/// property name tells them apart.
	/// </summary>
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
