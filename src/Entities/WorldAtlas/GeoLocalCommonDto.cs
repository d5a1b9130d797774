/*
 * Extends GeoLocalCommonBase with related records, each held as a short DTO rather than a full
 * one. ParentGeoLocal is typed as GeoLocalCommonShortDto, which declares nothing of its own, so
 * the parent does not bring the expansions listed here.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocalCommonDto : GeoLocalCommonBase
{
    //TransitPath Expansions
    public SubCategoryCommonShortDto SubcategoryType{ get; set; }
    /// <summary>
    /// The two subcategory expansions share one short DTO type but are independent properties, so
    /// they may hold different subcategories.
    /// </summary>
    public SubCategoryCommonShortDto SubCategory{ get; set; }

    public ContinentCommonShortDto Continent{ get; set; }

    public CountryCommonShortDto Country{ get; set; }

    public SubdivisionCommonShortDto Subdivision{ get; set; }

    public GeoLocalCommonShortDto ParentGeoLocal{ get; set; }
    
    //NavigationConsentPath Expansions
    public PrivacyPolicyCommonShortDto PrivacyPolicy{ get; set; }

    /// <summary>
    /// The three consent expansions share ConsentCommonShortDto; only the property name tells
    /// proposer, transaction and object consent apart.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent{ get; set; }

    public ConsentCommonShortDto TransactionConsent{ get; set; }

    public ConsentCommonShortDto ObjectConsent{ get; set; }

    //StateManagementPath Expansions
    public ActionCommonShortDto Action{ get; set; }

    public EventCommonShortDto Event{ get; set; }

    public ActivityCommonShortDto Activity{ get; set; }

    public ContractCommonShortDto Contract{ get; set; }

    public StatusCommonShortDto CurrentStatus{ get; set; }

    public CommStatusCommonShortDto CurrentCommStatus{ get; set; }

    /// <summary>
    /// Approval, creation and modification each get an employee and employer expansion, beside the
    /// user-level created and modified pair.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee{ get; set; }

    public EmployerCommonShortDto ApprovedByEmployer{ get; set; }

    public UserCommonShortDto CreatedByUser{ get; set; }

    public UserCommonShortDto ModifiedByUser{ get; set; }

    public EmployeeCommonShortDto CreatedByEmployee{ get; set; }

    public EmployerCommonShortDto CreatedByEmployer{ get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee{ get; set; }

    public EmployerCommonShortDto ModifiedByEmployer{ get; set; }
}
