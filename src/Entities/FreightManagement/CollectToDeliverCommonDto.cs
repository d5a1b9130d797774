/*
 * Transfer shape of a collect-to-deliver record. It inherits the same scalar fields and ids as the
 * entity through CollectToDeliverCommonBase and replaces each interface-typed navigation with a
 * short DTO of the same property name. The names match the entity's one for one, so the two shapes
 * stay aligned when either gains or loses a link. Unlike the entity, it carries no ForeignKey
 * attributes and does not implement IMainSubCategoryBaseEntity.
 */
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

/// <summary>
/// Represents a model entity for collect-to-deliver shipments with various attributes and relationships.
/// </summary>
[Serializable]
public class CollectToDeliverCommonDto : CollectToDeliverCommonBase
{
    #region Navigation Property
    /// <summary>
    /// Both subcategory links use the same short type and differ only by property name.
    /// </summary>
    public virtual SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public virtual SubCategoryCommonShortDto? SubCategory { get; set; }

    /// <summary>
    /// FreightRouteCommonShortDto derives only from FreightRouteCommonBase and has no navigations.
    /// A route nested here therefore brings its scalar fields but no further linked objects.
    /// </summary>
    public virtual FreightRouteCommonShortDto? FreightRoute { get; set; }

    public virtual TransportCommonShortDto? Transport { get; set; }

    public virtual ConsentCommonShortDto? CourierConsent { get; set; }

    public virtual ConsentCommonShortDto? DispatcherConsent { get; set; }

    public virtual AddressCommonShortDto? PickupAddress { get; set; }

    public virtual ConsentCommonShortDto? ReceiverConsent { get; set; }

    public virtual AddressCommonShortDto? DeliveryAddress { get; set; }

    public virtual PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public virtual ConsentCommonShortDto? ProposerConsent { get; set; }

    public virtual ConsentCommonShortDto? TransactionConsent { get; set; }

    public virtual ConsentCommonShortDto? ObjectConsent { get; set; }

    public virtual ActionCommonShortDto? Action { get; set; }

    public virtual EventCommonShortDto? Event { get; set; }

    public virtual ActivityCommonShortDto? Activity { get; set; }

    public virtual ContractCommonShortDto? Contract { get; set; }

    public virtual StatusCommonShortDto? CurrentStatus { get; set; }

    public virtual CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public virtual EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public virtual EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    /// <summary>
    /// The audit links follow the entity's, and each stays null unless it is filled alongside its
    /// id.
    /// </summary>
    public virtual UserCommonShortDto? CreatedByUser { get; set; }

    public virtual UserCommonShortDto? ModifiedByUser { get; set; }

    public virtual EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public virtual EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public virtual EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public virtual EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion Navigation Property
}
