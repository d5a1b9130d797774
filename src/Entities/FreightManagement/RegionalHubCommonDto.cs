/*
 * Carries a regional hub outward with all RegionalHubCommonBase fields, swapping each interface
 * navigation of RegionalHubCommon for a short DTO of the linked record. Key ids such as
 * PickupAddressId stay alongside their nested objects, so both the key and a summary of the target
 * travel together.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public class RegionalHubCommonDto : RegionalHubCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share a DTO type, and only the property name tells them
    /// apart.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public FreightRouteCommonShortDto FreightRoute { get; set; }
    public TransportCommonShortDto Transport { get; set; }
    public ConsentCommonShortDto CourierConsent { get; set; }
    public ConsentCommonShortDto DispatcherConsent { get; set; }
    /// <summary>
    /// PickupAddress and DeliveryAddress back non-nullable keys in the base, yet the nested objects
    /// themselves may still be left null.
    /// </summary>
    public AddressCommonShortDto PickupAddress { get; set; }
    public ConsentCommonShortDto ReceiverConsent { get; set; }
    public AddressCommonShortDto DeliveryAddress { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    /// <summary>
    /// Action, Event, Activity and Contract mirror ActionId, EventId, ActivityId and ContractId
    /// from the base.
    /// </summary>
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
