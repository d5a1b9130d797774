/*
 * Carries a game venue outward with the same scalar fields as the entity, inherited from
 * GameVenueCommonBase. Each related record becomes a nested short DTO instead of an interface
 * navigation, and property names match GameVenueCommon one for one. It has no [ForeignKey]
 * attributes and implements none of the entity's interfaces.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueCommonDto: GameVenueCommonBase
{
	/// <summary>
	/// Both subcategory links use SubCategoryCommonShortDto. Their ids still travel in the
	/// inherited SubcategoryTypeId and SubCategoryId, so a null nested object here need not mean
	/// the id is null.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

	public SportCommonShortDto? Sport { get; set; }

	public GameCommonShortDto? Game { get; set; }

	public ConsentCommonShortDto? VenueConsent { get; set; }

	public LinkingKeyCommonShortDto? LinkIn { get; set; }

	public LinkingKeyCommonShortDto? LinkOut { get; set; }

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

	public UserCommonShortDto? CreatedByUser { get; set; }

	public UserCommonShortDto? ModifiedByUser { get; set; }

	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

	public EmployerCommonShortDto? CreatedByEmployer { get; set; }

	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
