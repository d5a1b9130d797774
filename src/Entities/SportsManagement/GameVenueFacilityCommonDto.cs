/*
 * Outward form of a facility within a game venue. Scalar fields come from
 * GameVenueFacilityCommonBase, and each navigation of GameVenueFacilityCommon reappears under the
 * same name as a nested short DTO. Unlike GameVenueCommonDto, it has no Sport property and carries
 * FacilityConsent instead of a venue consent, and it implements none of the entity interfaces.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueFacilityCommonDto: GameVenueFacilityCommonBase
{
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

	/// <summary>
	/// Game is the only game-level link here. The base's FacilityId has no nested counterpart, so
	/// only the id travels.
	/// </summary>
	public GameCommonShortDto? Game { get; set; }

	public ConsentCommonShortDto? FacilityConsent { get; set; }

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
