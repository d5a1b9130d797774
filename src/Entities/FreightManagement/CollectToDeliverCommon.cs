/*
 * Persistence shape of a collect-to-deliver record. Its scalar fields, including the foreign-key
 * ids, come from CollectToDeliverCommonBase, and this class adds navigation properties that EF
 * Core data annotations tie to those ids. Each navigation pairs with the one id property named in
 * its ForeignKey attribute, so setting that id decides which related row the link loads and saves.
 * Several navigations share a target type, such as the six IConsent links and the two IAddress
 * links, and the explicit foreign keys are what keep them apart. CollectToDeliverCommonDto mirrors
 * the same navigation names with short DTO types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

/// <summary>
/// Represents a model entity for collect-to-deliver shipments with various attributes and relationships.
/// </summary>
/// <seealso cref="IMainSubCategoryBaseEntity" />
[Serializable]
public class CollectToDeliverCommon :CollectToDeliverCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation Property
    /// <summary>
    /// SubcategoryType and SubCategory both point at ISubCategory, and only their separate id
    /// properties tell the two links apart.
    /// </summary>
    [ForeignKey($"{nameof(SubcategoryTypeId)}")]
    public virtual ISubCategory? SubcategoryType { get; set; }

    [ForeignKey($"{nameof(SubCategoryId)}")]
    public virtual ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// Links the shipment to a freight route, whose own scalar fields are declared in
    /// FreightRouteCommonBase.
    /// </summary>
    [ForeignKey($"{nameof(FreightRouteId)}")]
    public virtual IFreightRoute? FreightRoute { get; set; }

    [ForeignKey($"{nameof(TransportId)}")]
    public virtual ITransport? Transport { get; set; }

    [ForeignKey($"{nameof(CourierConsentId)}")]
    public virtual IConsent? CourierConsent { get; set; }

    [ForeignKey($"{nameof(DispatcherConsentId)}")]
    public virtual IConsent? DispatcherConsent { get; set; }

    [ForeignKey($"{nameof(PickupAddressId)}")]
    public virtual IAddress? PickupAddress { get; set; }

    [ForeignKey($"{nameof(ReceiverConsentId)}")]
    public virtual IConsent? ReceiverConsent { get; set; }

    [ForeignKey($"{nameof(DeliveryAddressId)}")]
    public virtual IAddress? DeliveryAddress { get; set; }

    [ForeignKey($"{nameof(PrivacyPolicyId)}")]
    public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey($"{nameof(ProposerConsentId)}")]
    public virtual IConsent? ProposerConsent { get; set; }

    [ForeignKey($"{nameof(TransactionConsentId)}")]
    public virtual IConsent? TransactionConsent { get; set; }

    [ForeignKey($"{nameof(ObjectConsentId)}")]
    public virtual IConsent? ObjectConsent { get; set; }

    [ForeignKey($"{nameof(ActionId)}")]
    public virtual IAction? Action { get; set; }

    [ForeignKey($"{nameof(EventId)}")]
    public virtual IEvent? Event { get; set; }

    [ForeignKey($"{nameof(ActivityId)}")]
    public virtual IActivity? Activity { get; set; }

    [ForeignKey($"{nameof(ContractId)}")]
    public virtual IContract? Contract { get; set; }

    [ForeignKey($"{nameof(CurrentStatusId)}")]
    public virtual IStatus? CurrentStatus { get; set; }

    [ForeignKey($"{nameof(CurrentCommStatusId)}")]
    public virtual ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey($"{nameof(ApprovedByEmployeeId)}")]
    public virtual IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey($"{nameof(ApprovedByEmployerId)}")]
    public virtual IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// From here on the foreign-key names are string literals rather than nameof. Renaming the id
    /// properties they name is not caught by the compiler, so these strings must be edited by hand.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public virtual IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public virtual IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public virtual IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public virtual IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public virtual IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public virtual IEmployer? ModifiedByEmployer { get; set; }
    #endregion Navigation Property

    /// <summary>
    /// Parameterless constructor. Every navigation starts as null until it is set or loaded.
    /// </summary>
    public CollectToDeliverCommon()
    {
    }
}
