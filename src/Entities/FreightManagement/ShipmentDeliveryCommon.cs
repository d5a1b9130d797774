/*
 * Concrete shipment delivery entity that adds navigation properties to the scalar columns of
 * ShipmentDeliveryCommonBase, one for each related record, typed as domain interfaces. Each
 * navigation has a ForeignKey attribute naming, as a string, the identifier property it joins
 * through. The mapping therefore depends on those strings matching property names.
 * ShipmentDeliveryCommonDto uses the same member names for its short DTO summaries, so the entity
 * and the DTO line up name for name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class ShipmentDeliveryCommon : ShipmentDeliveryCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{ 
	/// <summary>
	/// The attribute string is not checked at compile time. Renaming SubcategoryTypeId, or any
	/// other referenced identifier in the base, without updating the string breaks this link.
	/// </summary>
	[ForeignKey("SubcategoryTypeId")]
	public ISubCategory SubcategoryType { get; set; }

	[ForeignKey("SubCategoryId")]
	public ISubCategory SubCategory { get; set; }

	[ForeignKey("FreightRouteId")]
	public IFreightRoute FreightRoute { get; set; }

	[ForeignKey("TransportId")]
	public ITransport Transport { get; set; }

	[ForeignKey("CourierConsentId")]
	public IConsent CourierConsent { get; set; }

	[ForeignKey("DispatcherConsentId")]
	public IConsent DispatcherConsent { get; set; }

	/// <summary>
	/// PickupAddressId and DeliveryAddressId are non-nullable Guids in the base, so these two
	/// addresses are required relations. The navigations backed by Guid? keys declared in the base
	/// are optional.
	/// </summary>
	[ForeignKey("PickupAddressId")]
	public IAddress PickupAddress { get; set; }

	[ForeignKey("ReceiverConsentId")]
	public IConsent ReceiverConsent { get; set; }

	[ForeignKey("DeliveryAddressId")]
	public IAddress DeliveryAddress { get; set; }

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy PrivacyPolicy { get; set; }

	[ForeignKey("ProposerConsentId")]
	public IConsent ProposerConsent { get; set; }

	[ForeignKey("TransactionConsentId")]
	public IConsent TransactionConsent { get; set; }

	[ForeignKey("ObjectConsentId")]
	public IConsent ObjectConsent { get; set; }

	[ForeignKey("ActionId")]
	public IAction Action { get; set; }

	[ForeignKey("EventId")]
	public IEvent Event { get; set; }

	[ForeignKey("ActivityId")]
	public IActivity Activity { get; set; }

	[ForeignKey("ContractId")]
	public IContract Contract { get; set; }

	[ForeignKey("CurrentStatusId")]
	public IStatus CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus CurrentCommStatus { get; set; }

	/// <summary>
	/// The approval and audit navigations join through the ApprovedBy, CreatedBy and ModifiedBy
	/// identifiers of the base, one key for each party kind.
	/// </summary>
	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer ApprovedByEmployer { get; set; }

	[ForeignKey("CreatedByUserId")]
	public IUser CreatedByUser { get; set; }

	[ForeignKey("ModifiedByUserId")]
	public IUser ModifiedByUser { get; set; }

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer CreatedByEmployer { get; set; }

	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer ModifiedByEmployer { get; set; }
}
