/*
 * Transfer shape of a shipment delivery. It inherits every scalar column of
 * ShipmentDeliveryCommonBase and replaces the interface-typed navigations of
 * ShipmentDeliveryCommon with nullable short DTOs under the same names. With no ForeignKey
 * attributes, these properties only carry summaries, and the link to each record still lives in
 * the inherited identifier, such as PickupAddressId. Unlike ShipmentCommonDto, it has no Currency,
 * Seller or TransitLocationConsent slot, matching the delivery base, which declares no keys for
 * those.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class ShipmentDeliveryCommonDto : ShipmentDeliveryCommonBase
{
	/// <summary>
	/// A null summary does not prove the relation is absent: the inherited identifier may be set
	/// even when the summary was not filled.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

	public FreightRouteCommonShortDto? FreightRoute { get; set; }

	public TransportCommonShortDto? Transport { get; set; }

	public ConsentCommonShortDto? CourierConsent { get; set; }

	public ConsentCommonShortDto? DispatcherConsent { get; set; }

	public AddressCommonShortDto? PickupAddress { get; set; }

	public ConsentCommonShortDto? ReceiverConsent { get; set; }

	public AddressCommonShortDto? DeliveryAddress { get; set; }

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
