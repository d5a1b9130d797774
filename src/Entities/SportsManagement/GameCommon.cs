/*
 * Database entity for a game that adds navigation properties on top of the scalar fields inherited
 * from GameCommonBase. Each navigation is tied by a ForeignKey attribute to a key property named
 * through nameof. Renaming a key in the base therefore stops compilation here, where a plain
 * string would let the relation drift out of step. Navigation types are interfaces, and some of
 * them are referenced more than once through different keys.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.SportsManagement;
public class GameCommon : GameCommonBase, IMainSubCategoryBaseEntity {	
	/// <summary>
	/// SubcategoryType and SubCategory share the ISubCategory type, and only their separate keys
	/// decide which row each one loads.
	/// </summary>
	[ForeignKey(nameof(SubcategoryTypeId))]
	public ISubCategory SubcategoryType { get; set; }
	[ForeignKey(nameof(SubCategoryId))]
	public ISubCategory SubCategory { get; set; }
	
	[ForeignKey(nameof(SportId))]
	public ISport Sport { get; set; }	
	[ForeignKey(nameof(AgeGroupId))]
	public IAgeGroup AgeGroup { get; set; }	
	[ForeignKey(nameof(LevelOfPlayId))]
	public ILevelOfPlay LevelOfPlay { get; set; }	
	[ForeignKey(nameof(NumberOfPlayerId))]
	public INumberOfPlayer NumberOfPlayer { get; set; }		
	[ForeignKey(nameof(PrivacyPolicyId))]
	public IPrivacyPolicy PrivacyPolicy { get; set; }	
	/// <summary>
	/// These are three consent links of one type, each resolved by its own key, so a game can point
	/// at three different consent records.
	/// </summary>
	[ForeignKey(nameof(ProposerConsentId))]
	public IConsent ProposerConsent { get; set; }	
	[ForeignKey(nameof(TransactionConsentId))]
	public IConsent TransactionConsent { get; set; }
	[ForeignKey(nameof(ObjectConsentId))]
	public IConsent ObjectConsent { get; set; }	
	//CurrentState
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
	/// Approval is split between an employee key and an employer key, and nothing here requires one
	/// over the other.
	/// </summary>
	[ForeignKey(nameof(ApprovedByEmployeeId))]
	public IEmployee ApprovedByEmployee { get; set; }
	[ForeignKey(nameof(ApprovedByEmployerId))]
	public IEmployer ApprovedByEmployer { get; set; }
	//Tracker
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
}
