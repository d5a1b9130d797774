/*
 * Persistence shape of a facility within a game venue, built the same way as GameVenueCommon.
 * Scalar fields come from GameVenueFacilityCommonBase, and each foreign key named by [ForeignKey]
 * gets a nullable, interface-typed navigation. It has no Sport navigation and uses FacilityConsent
 * where the venue has VenueConsent.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

/// <summary>
/// FacilityId, ProposerId, TransactionId, ObjectId and GeoLocationId in the base get no navigation
/// here, so they stay plain ids with no loaded record.
/// </summary>
public class GameVenueFacilityCommon : GameVenueFacilityCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    /// <summary>
    /// Every key named in this class except SubCategoryId is declared as Guid? in
    /// GameVenueFacilityCommonBase, so those relations are optional. SubCategoryId comes from
    /// further up the hierarchy.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(GameId))]
    public IGame? Game { get; set; }

    /// <summary>
    /// FacilityConsent, ProposerConsent, TransactionConsent and ObjectConsent are distinct IConsent
    /// relations, each with its own key.
    /// </summary>
    [ForeignKey(nameof(FacilityConsentId))]
    public IConsent? FacilityConsent { get; set; }

    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
