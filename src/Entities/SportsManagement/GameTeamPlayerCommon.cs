/*
 * Defines the stored entity for a game team player and the transfer shapes built on the same base.
 * GameTeamPlayerCommon adds navigation properties, and a ForeignKey attribute ties each one by
 * name to an Id property, which EF Core uses to load related subcategory, consent, status,
 * workflow and audit records. GameTeamPlayerCommonDto keeps those navigation names but uses short
 * DTO types. The short DTO and model classes carry only the inherited base fields.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.SportsManagement;


/// <summary>
/// EF Core matches each ForeignKey string to a property by name, so renaming an Id property on the
/// base class without updating the string here breaks the mapping. All navigations are nullable and
/// stay null unless the related row is loaded.
/// </summary>
public class GameTeamPlayerCommon : GameTeamPlayerCommonBase, IMainSubCategoryBaseEntity
{
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory? SubcategoryType { get; set; }
	[ForeignKey("SubCategoryId")]
	public ISubCategory? SubCategory { get; set; }
	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }
	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }
	[ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; }
	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }
	[ForeignKey("ActionId")]
	public IAction? Action { get; set; }
	[ForeignKey("EventId")]
	public IEvent? Event { get; set; }
	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }
	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; }
	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }
	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }
	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }
	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }
	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }
	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }
	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }

}






/// <summary>
/// Each property has the same name as a navigation on GameTeamPlayerCommon but is typed as a short
/// DTO instead of the entity interface. All are nullable, so an absent relation stays null.
/// </summary>
public class GameTeamPlayerCommonDto : GameTeamPlayerCommonBase
{
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }
	public SubCategoryCommonShortDto? SubCategory { get; set; }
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
/// Adds nothing to the base, so it holds only the inherited fields and no related records. The
/// model class below has the same shape.
/// </summary>
public class GameTeamPlayerCommonShortDto : GameTeamPlayerCommonBase { }


public class GameTeamPlayerCommonModel : GameTeamPlayerCommonBase { }
