/*
 * Transfer shape of a travel pool. It inherits all TravelPoolCommonBase columns and replaces each
 * navigation of TravelPoolCommon with a short DTO of the related type under the same name. It has
 * neither the [ForeignKey] attributes nor the IMainSubCategoryBaseEntity interface that
 * TravelPoolCommon carries.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

/// <summary>
/// Definition of the TravelPool class dto-object representation of business domain object
/// </summary>
public class TravelPoolCommonDto : TravelPoolCommonBase
{
    #region (sub/reference/property/navigation)-containers

    /// <summary>
    /// Names mirror TravelPoolCommon one for one, so a navigation added or renamed there needs the
    /// same change here to keep the two shapes parallel.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    /// <summary>
    /// TravelRouteCommonShortDto takes the place of ITravelRoute, while the key itself stays
    /// TravelRouteId on the base.
    /// </summary>
    public TravelRouteCommonShortDto? TravelRoute { get; set; }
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

    #endregion (sub/reference/property/navigation)-containers
}
