/*
 * Describes a regional hub record as a persistence entity, pairing the scalar fields of
 * RegionalHubCommonBase with interface-typed navigation properties for the records those fields
 * point at. Each ForeignKey string must match a key property name. Most of them match a Guid? in
 * the base, so those links are optional.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class RegionalHubCommon : RegionalHubCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey("FreightRouteId")]
    public IFreightRoute FreightRoute { get; set; }
    [ForeignKey("TransportId")]
    public ITransport Transport { get; set; }
    /// <summary>
    /// CourierConsent follows CourierConsentId, not CourierId, and the base keeps the courier's own
    /// id as a plain field with no navigation. The same split holds for dispatcher, receiver,
    /// proposer, transaction and object.
    /// </summary>
    [ForeignKey("CourierConsentId")]
    public IConsent CourierConsent { get; set; }
    [ForeignKey("DispatcherConsentId")]
    public IConsent DispatcherConsent { get; set; }
    /// <summary>
    /// PickupAddressId and DeliveryAddressId are non-nullable Guids in the base, so these two
    /// address links always hold some key value, unlike the others.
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
    /// <summary>
    /// CurrentStatus and CurrentCommStatus sit beside the integer CurrentState in the base, which
    /// holds state without a linked record.
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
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
