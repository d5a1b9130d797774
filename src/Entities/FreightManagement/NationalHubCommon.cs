/*
 * Describes a national hub record as a persistence entity: scalar fields come from
 * NationalHubCommonBase, and this class adds the linked records as interface-typed navigation
 * properties. Each navigation carries a ForeignKey attribute that names, as a string, the key
 * property it is loaded through. Renaming a key property therefore means changing the matching
 * string as well.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class NationalHubCommon : NationalHubCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory, and their distinct key names are
    /// what keep the two links apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey("FreightRouteId")]
    public IFreightRoute FreightRoute { get; set; }
    [ForeignKey("TransportId")]
    public ITransport Transport { get; set; }
    /// <summary>
    /// Six navigations target IConsent, one for each role (courier, dispatcher, receiver, proposer,
    /// transaction and object), and each is bound to its own consent key.
    /// </summary>
    [ForeignKey("CourierConsentId")]
    public IConsent CourierConsent { get; set; }
    [ForeignKey("DispatcherConsentId")]
    public IConsent DispatcherConsent { get; set; }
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
    /// Approval and the created and modified audit trail keep separate links for employee, employer
    /// and user, each through its own key.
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
