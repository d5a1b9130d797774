/*
 * Maps a game-venue record for persistence. The class takes its scalar fields from
 * GameVenueCommonBase and adds one navigation property per foreign key. Each navigation is bound
 * by [ForeignKey] to the id property it names through nameof, so renaming that id without updating
 * the attribute fails at compile time. Navigations are nullable and typed as interfaces, so an
 * unloaded or absent relation reads as null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public class GameVenueCommon : GameVenueCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    /// <summary>
    /// SubcategoryTypeId and SubCategoryId are separate keys, so one venue can point at two
    /// different subcategories through the same ISubCategory type.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(SportId))]
    public ISport? Sport { get; set; }

    [ForeignKey(nameof(GameId))]
    public IGame? Game { get; set; }

    /// <summary>
    /// VenueConsent, ProposerConsent, TransactionConsent and ObjectConsent all target IConsent, but
    /// each has its own key, so they can hold four different consent records.
    /// </summary>
    [ForeignKey(nameof(VenueConsentId))]
    public IConsent? VenueConsent { get; set; }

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

    /// <summary>
    /// Approval is tracked against both an employee and an employer. Creation and modification are
    /// tracked against a user, an employee and an employer, each through its own key, so one record
    /// can name several parties for the same step.
    /// </summary>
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
