/*
 * Transfer shape of a freight route. It has the same scalar fields as the entity through
 * FreightRouteCommonBase, and it mirrors each of the entity's 24 navigations by name as a short
 * DTO, without ForeignKey annotations.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

[Serializable]
public class FreightRouteCommonDto : FreightRouteCommonBase
{
    /// <summary>
    /// Both subcategory links share one short type and differ only by property name.
    /// </summary>
    public virtual SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public virtual SubCategoryCommonShortDto? SubCategory { get; set; }

    /// <summary>
    /// The parent is a FreightRouteCommonShortDto, which has no navigations. Only one level of
    /// parent is carried, so a chain of parents cannot recurse through this DTO.
    /// </summary>
    public virtual FreightRouteCommonShortDto? ParentFreightRoute { get; set; }

    public virtual TravelRouteCommonShortDto? TravelRoute { get; set; }

    public virtual ConsentCommonShortDto? RouteOperatorConsent { get; set; }

    public virtual ConsentCommonShortDto? PassengerHubConsent { get; set; }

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
    /// Audit links, each null unless it is filled along with the id it mirrors.
    /// </summary>
    public virtual UserCommonShortDto? CreatedByUser { get; set; }

    public virtual UserCommonShortDto? ModifiedByUser { get; set; }

    public virtual EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public virtual EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public virtual EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public virtual EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    /// <summary>
    /// Parameterless constructor. All links start null.
    /// </summary>
    public FreightRouteCommonDto()
    {
    }
}
