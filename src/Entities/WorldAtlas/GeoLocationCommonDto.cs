/*
 * Read-side counterpart of GeoLocationCommon: each interface-typed navigation is replaced by a
 * short DTO under the same property name. Compared with GeoLocalCommonDto it adds GeoName, UPRN,
 * PostcodeConsent and BuiltAssetConsent expansions.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocationCommonDto : GeoLocationCommonBase
{
    //TransitPath Expansions
    public SubCategoryCommonShortDto SubcategoryType{ get; set; }
    /// <summary>
    /// Both subcategory expansions use SubCategoryCommonShortDto, mirroring the entity navigations
    /// keyed by SubcategoryTypeId and SubCategoryId.
    /// </summary>
    public SubCategoryCommonShortDto SubCategory{ get; set; }

    public ContinentCommonShortDto Continent{ get; set; }

    public CountryCommonShortDto Country{ get; set; }

    public SubdivisionCommonShortDto Subdivision{ get; set; }

    public GeoNameCommonShortDto GeoName{ get; set; }

    public UPRNCommonShortDto UPRN{ get; set; }

    /// <summary>
    /// GeoLocationCommonShortDto declares no properties beyond GeoLocationCommonBase, so the parent
    /// arrives as ids and scalar columns without the expansions declared in this class.
    /// </summary>
    public GeoLocationCommonShortDto ParentGeoLocation{ get; set; }

    /// <summary>
    /// Postcode and built-asset consents are expanded, but PostcodeId and BuiltAssetId stay plain
    /// ids.
    /// </summary>
    public ConsentCommonShortDto PostcodeConsent{ get; set; }

    public ConsentCommonShortDto BuiltAssetConsent{ get; set; }

    //NavigationConsentPath Expansions
    public PrivacyPolicyCommonShortDto PrivacyPolicy{ get; set; }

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

    public EmployeeCommonShortDto ApprovedByEmployee{ get; set; }

    public EmployerCommonShortDto ApprovedByEmployer{ get; set; }

    public UserCommonShortDto CreatedByUser{ get; set; }

    public UserCommonShortDto ModifiedByUser{ get; set; }

    public EmployeeCommonShortDto CreatedByEmployee{ get; set; }

    public EmployerCommonShortDto CreatedByEmployer{ get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee{ get; set; }

    public EmployerCommonShortDto ModifiedByEmployer{ get; set; }
}
