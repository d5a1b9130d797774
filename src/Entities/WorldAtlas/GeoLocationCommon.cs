/*
 * Maps GeoLocationCommonBase for Entity Framework by attaching a navigation to each of its
 * reference ids. Each navigation carries [ForeignKey(nameof(...))], naming the Guid? id property
 * that holds the link, so the id and the navigation describe one relationship, and nameof makes
 * renaming the id without updating the attribute a compile error. Navigations are typed as
 * interfaces such as IGeoLocation rather than concrete classes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoLocationCommon : GeoLocationCommonBase
{
    //TransitPath Navigations
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType{ get; set; }
    /// <summary>
    /// SubCategoryId is not declared in GeoLocationCommonBase, so it comes from a further ancestor,
    /// while SubcategoryTypeId is the Guid? that GeoLocationCommonBase redeclares with new.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory{ get; set; }

    [ForeignKey(nameof(ContinentId))]
    public IContinent Continent{ get; set; }

    [ForeignKey(nameof(CountryId))]
    public ICountry Country{ get; set; }

    [ForeignKey(nameof(SubdivisionId))]
    public ISubdivision Subdivision{ get; set; }

    [ForeignKey(nameof(GeoNameId))]
    public IGeoName GeoName{ get; set; }

    [ForeignKey(nameof(UPRNId))]
    public IUPRN UPRN{ get; set; }

    /// <summary>
    /// Self-reference that lets locations nest; a null ParentGeoLocationId leaves a location
    /// without a parent.
    /// </summary>
    [ForeignKey(nameof(ParentGeoLocationId))]
    public IGeoLocation ParentGeoLocation{ get; set; }

    /// <summary>
    /// PostcodeId and BuiltAssetId get no navigation here; only their consent ids are linked.
    /// </summary>
    [ForeignKey(nameof(PostcodeConsentId))]
    public IConsent PostcodeConsent{ get; set; }

    [ForeignKey(nameof(BuiltAssetConsentId))]
    public IConsent BuiltAssetConsent{ get; set; }
        
    //NavigationConsentPath Navigations
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy{ get; set; }

    /// <summary>
    /// Several IConsent navigations each use their own id column, so each is a separate
    /// relationship to the same type.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent{ get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent{ get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent{ get; set; }

    //StateManagementPath Navigations
    [ForeignKey(nameof(ActionId))]
    public IAction Action{ get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent Event{ get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity{ get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract Contract{ get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus{ get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus{ get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee{ get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer{ get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser{ get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser{ get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee{ get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer{ get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee{ get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer{ get; set; }
}
