/*
 * Maps GeoNameCommonBase for Entity Framework, pairing each reference id with an interface-typed
 * navigation through [ForeignKey(nameof(...))], as GeoLocationCommon does. Its set is narrower: it
 * has no Subdivision, GeoName, UPRN, postcode or built-asset link, because GeoNameCommonBase
 * declares no ids for them. The tree link is ParentGeoName.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class GeoNameCommon : GeoNameCommonBase
{
    //TransitPath Navigations
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType{ get; set; }
    /// <summary>
    /// SubCategoryId is inherited from above GeoNameCommonBase; SubcategoryTypeId is the Guid? that
    /// GeoNameCommonBase redeclares with new.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory{ get; set; }

    [ForeignKey(nameof(ContinentId))]
    public IContinent Continent{ get; set; }

    [ForeignKey(nameof(CountryId))]
    public ICountry Country{ get; set; }

    /// <summary>
    /// Self-reference through ParentGeoNameId lets geo names nest; a null id leaves a name without
    /// a parent.
    /// </summary>
    [ForeignKey(nameof(ParentGeoNameId))]
    public IGeoName ParentGeoName{ get; set; }

    //NavigationConsentPath Navigations
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy{ get; set; }

    /// <summary>
    /// The three consent navigations share IConsent, but each has its own id, so they remain
    /// separate relationships.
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

    /// <summary>
    /// Approval and audit navigations match GeoLocationCommon: user pairs for creation and
    /// modification, and employee/employer pairs for approval, creation and modification.
    /// </summary>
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
