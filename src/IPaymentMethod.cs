/*
 * Declares the property contract for a payment method record, chiefly a row of optional yes/no
 * flags for the kinds of payment it covers, plus display fields and an optional privacy policy id.
 * It also inherits IPrimaryDecisionBox along with the common base interfaces. There is no logic,
 * so any rule about which flags may combine has to live in implementing or calling code.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a payment method.
/// </summary>
public interface IPaymentMethod : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    /// <summary>
    /// The flags are independent Nullable&lt;bool&gt; values: several can be true at once, and null
    /// means unset rather than false.
    /// </summary>
    Nullable<bool> IsCash { get; set; } //IsCash
    Nullable<bool> IsProposerCard { get; set; } //IsProposerCard
    Nullable<bool> IsReceiverCard { get; set; } //IsReceiverCard
    Nullable<bool> IsBankTransfer { get; set; } //IsBankTransfer
    Nullable<bool> IsCheque { get; set; } //IsCheque
    Nullable<bool> IsDirectProposer { get; set; } //IsDirectProposer
    Nullable<bool> IsWITGas { get; set; } //IsWITGas
    Nullable<bool> IsInstalments { get; set; } //IsInstalments
    Nullable<bool> IsMortgage { get; set; } //IsMortgage
    Nullable<bool> IsCoupon { get; set; } //IsCoupon
    Nullable<bool> IsReceiverNote { get; set; } //IsReceiverNote
    /// <summary>
    /// IsOther is one more independent flag and is not computed from the flags above.
    /// </summary>
    Nullable<bool> IsOther { get; set; } //IsOther
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
