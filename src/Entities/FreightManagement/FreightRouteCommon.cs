/*
 * Persistence shape of a freight route. Scalar fields and ids come from FreightRouteCommonBase,
 * and this class adds navigation properties bound to those ids through EF Core ForeignKey
 * annotations. A route can hang under a parent route through ParentFreightRouteId, which forms a
 * tree. It also links to a travel route, consent records, protocol and workflow records, status
 * records and audit users. Only the consent ids get navigations here, not RouteOperatorId or
 * PassengerHubId themselves.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.FreightManagement;

/// <summary>
/// Represents a freight route entity with its relationships.
/// </summary>
/// <seealso cref="IMainSubCategoryBaseEntity" />
[Serializable]
public class FreightRouteCommon : FreightRouteCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation Property
    [ForeignKey($"{nameof(SubcategoryTypeId)}")]
    public virtual ISubCategory? SubcategoryType { get; set; }

    [ForeignKey($"{nameof(SubCategoryId)}")]
    public virtual ISubCategory? SubCategory { get; set; }

    /// <summary>
    /// This is a self-reference. The parent is typed IFreightRoute, which FreightRouteCommonBase
    /// implements, so any of the route classes satisfies it. A null ParentFreightRouteId marks a
    /// top-level route.
    /// </summary>
    [ForeignKey($"{nameof(ParentFreightRouteId)}")]
    public virtual IFreightRoute? ParentFreightRoute { get; set; }

    [ForeignKey($"{nameof(TravelRouteId)}")]
    public virtual ITravelRoute? TravelRoute { get; set; }

    /// <summary>
    /// These are two of the five IConsent links. Their ForeignKey names keep RouteOperatorConsentId
    /// and PassengerHubConsentId from being confused with each other or with the protocol consents.
    /// </summary>
    [ForeignKey($"{nameof(RouteOperatorConsentId)}")]
    public virtual IConsent? RouteOperatorConsent { get; set; }

    [ForeignKey($"{nameof(PassengerHubConsentId)}")]
    public virtual IConsent? PassengerHubConsent { get; set; }

    [ForeignKey($"{nameof(PrivacyPolicyId)}")]
    public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey($"{nameof(ProposerConsentId)}")]
    public virtual IConsent? ProposerConsent { get; set; }

    [ForeignKey($"{nameof(TransactionConsentId)}")]
    public virtual IConsent? TransactionConsent { get; set; }

    [ForeignKey($"{nameof(ObjectConsentId)}")]
    public virtual IConsent? ObjectConsent { get; set; }

    [ForeignKey($"{nameof(ActionId)}")]
    public virtual IAction? Action { get; set; }

    [ForeignKey($"{nameof(EventId)}")]
    public virtual IEvent? Event { get; set; }

    [ForeignKey($"{nameof(ActivityId)}")]
    public virtual IActivity? Activity { get; set; }

    [ForeignKey($"{nameof(ContractId)}")]
    public virtual IContract? Contract { get; set; }

    [ForeignKey($"{nameof(CurrentStatusId)}")]
    public virtual IStatus? CurrentStatus { get; set; }

    [ForeignKey($"{nameof(CurrentCommStatusId)}")]
    public virtual ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey($"{nameof(ApprovedByEmployeeId)}")]
    public virtual IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey($"{nameof(ApprovedByEmployerId)}")]
    public virtual IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// These six use string literals, which the compiler does not check against CreatedByUserId and
    /// the other audit id properties declared in the base.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public virtual IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public virtual IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public virtual IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public virtual IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public virtual IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public virtual IEmployer? ModifiedByEmployer { get; set; }
    #endregion Navigation Property

    /// <summary>
    /// Parameterless constructor. All navigations start null.
    /// </summary>
    public FreightRouteCommon()
    {
    }
}
