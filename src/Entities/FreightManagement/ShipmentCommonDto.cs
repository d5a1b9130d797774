/*
 * Extends ShipmentCommonBase with one nullable short DTO for each related record. A shipment can
 * then carry summaries of its category, currency, seller, route, transport, addresses, consents,
 * workflow records, status and audit parties, not just bare identifiers. Only data is declared
 * here. Filling these properties is left to whatever maps into this type, and any of them may be
 * null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class  ShipmentCommonDto: ShipmentCommonBase
{
	/// <summary>
	/// SubcategoryType and SubCategory share the same short DTO type, so both hold subcategory
	/// summaries, kept in two separate slots.
	/// </summary>
	public SubCategoryCommonShortDto? SubcategoryType { get; set; }

	public SubCategoryCommonShortDto? SubCategory { get; set; }

	public CurrencyCommonShortDto? Currency { get; set; }

	/// <summary>
	/// Seven properties here share ConsentCommonShortDto: transit location, courier, dispatcher,
	/// receiver, proposer, transaction and object. Each consent role gets its own slot rather than
	/// an entry in a list.
	/// </summary>
	public ConsentCommonShortDto? TransitLocationConsent { get; set; }

	public SellerCommonShortDto? Seller { get; set; }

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

	/// <summary>
	/// Approval has employee and employer slots, while creation and modification add a user slot as
	/// well. Nothing here chooses between them, so more than one slot in a group may be filled at
	/// once.
	/// </summary>
	public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

	public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

	public UserCommonShortDto? CreatedByUser { get; set; }

	public UserCommonShortDto? ModifiedByUser { get; set; }

	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

	public EmployerCommonShortDto? CreatedByEmployer { get; set; }

	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

}
