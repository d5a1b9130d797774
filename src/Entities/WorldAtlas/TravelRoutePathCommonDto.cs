/*
 * Carries a travel route path outward as a flat object: it inherits every scalar member of
 * TravelRoutePathCommonBase and adds one nested short DTO per related record, so a reader gets a
 * summary of each related record without a second lookup. Nothing ties a nested object to any
 * matching key inherited from the base, so whoever fills the DTO must set both consistently.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class TravelRoutePathCommonDto : TravelRoutePathCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public GeoLocationCommonShortDto GeoLocation { get; set; }
    public ConsentCommonShortDto BuiltAssetConsent { get; set; }
    /// <summary>
    /// LinkIn and LinkOut share one type, so only the property name tells the inbound link from the
    /// outbound one.
    /// </summary>
    public LinkingKeyCommonShortDto LinkIn { get; set; }
    public LinkingKeyCommonShortDto LinkOut { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification each have both an employee slot and an employer slot, so
    /// one action can name both parties.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
