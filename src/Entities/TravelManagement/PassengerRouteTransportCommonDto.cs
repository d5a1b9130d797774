/*
 * Holds the transfer shapes for passenger route transport records, all three derived from
 * PassengerRouteTransportCommonBase. The full DTO adds one nested short DTO per related record.
 * These cover subcategory, route and path, stop location, inbound and outbound link keys, privacy
 * and consents, and state. They also cover the users, employees and employers who created,
 * modified or approved the record. The short DTO and the model add nothing to the base.
 */
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.TravelManagement;

#region Main

/* ********************************************* Main Tables ********************************************/

public class PassengerRouteTransportCommonDto : PassengerRouteTransportCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory use the same short DTO type, so only the property name tells
    /// them apart.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public TravelRouteCommonShortDto? TravelRoute { get; set; }
    public TravelRoutePathCommonShortDto? TravelRoutePath { get; set; }
    public GeoLocationCommonShortDto? StopLocation { get; set; }
    /// <summary>
    /// LinkIn and LinkOut are two separate links that share one key type.
    /// </summary>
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

/// <summary>
/// Carries only inherited fields, with no nested related records.
/// </summary>
public class PassengerRouteTransportCommonShortDto : PassengerRouteTransportCommonBase
{
}

/// <summary>
/// Same shape as the short DTO; the two differ only by type name.
/// </summary>
public class PassengerRouteTransportCommonModel : PassengerRouteTransportCommonBase
{
}

#endregion
