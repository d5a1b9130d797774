using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a phone number.
/// </summary>
public interface IPhoneNumber : 
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IUserBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase

{
    /// <summary>
    /// Unlike most records here, this one has no PrivacyPolicyId member.
    /// </summary>
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    Nullable<Guid> PhoneNumberLinkingId { get; set; } //PhoneNumberLinkingId [L]
    /// <summary>
    /// ProfilePicture holds raw bytes inline, so each loaded record carries the whole image.
    /// </summary>
    byte[] ProfilePicture { get; set; } //ProfilePicture
    Nullable<Guid> CourtesyTitleId { get; set; } //CourtesyTitleId [R]
    Nullable<Guid> OwnerConsentId { get; set; } //OwnerConsentId [L]
    Nullable<Guid> OwnerId { get; set; } //OwnerId [L]
    /// <summary>
    /// Phone is a string, so it keeps leading zeros and a plus sign.
    /// </summary>
    string Phone { get; set; } //Phone
    string PhoneVerificationToken { get; set; } //PhoneVerificationToken
    /// <summary>
    /// IsPhoneVerified is nullable, so unverified (false) and unknown (null) are different states.
    /// </summary>
    Nullable<bool> IsPhoneVerified { get; set; } //IsPhoneVerified
    Nullable<bool> IsLoginPhone { get; set; } //IsLoginPhone
    Nullable<bool> IsMobile { get; set; } //IsMobile
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
}
