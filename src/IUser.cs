/*
 * Declares the members of a user account whose login members mirror the user properties of ASP.NET
 * Core Identity. It extends them with name, profile, biometric, verification and custody fields.
 * Unlike most records here, it inherits IBaseTracker rather than IUserBase.
 */
using Microsoft.AspNetCore.Identity;
using System;

namespace Zennovik.Core.Domain
{
    public interface IUser : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
        Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
        IBaseTracker, Interfaces.ICorrelation, Interfaces.ITrack, Interfaces.IVersion, Interfaces.IStateFul,
        IFlexDataRoute, ITransitRoute, IMassTransitRoute, Models.ITransactionStatus,
        IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        /// <summary>
        /// In ASP.NET Core Identity, PersonalData marks properties for a user's personal data
        /// download and deletion. ProtectedPersonalData also lets the store encrypt the value at
        /// rest when personal data protection is turned on.
        /// </summary>
        [ProtectedPersonalData]
        string UserName { get; set; }
        /// <summary>
        /// Identity finds users by the normalized values, so NormalizedUserName and NormalizedEmail
        /// have to be refreshed whenever UserName or Email changes, or lookups miss the user.
        /// </summary>
        string NormalizedUserName { get; set; }
        [ProtectedPersonalData]
        string Email { get; set; }
        string NormalizedEmail { get; set; }
        [ PersonalData]
        bool EmailConfirmed { get; set; }
        string PasswordHash { get; set; }
        string SecurityStamp { get; set; }
        /// <summary>
        /// SecurityStamp and ConcurrencyStamp follow their Identity meanings: a new security stamp
        /// invalidates sign-ins at the next validation, and the concurrency stamp detects
        /// conflicting updates.
        /// </summary>
        string ConcurrencyStamp { get; set; }
        [ProtectedPersonalData]
        string PhoneNumber { get; set; }
        [PersonalData]
        bool PhoneNumberConfirmed { get; set; }
        [PersonalData]
        bool TwoFactorEnabled { get; set; }
        DateTimeOffset? LockoutEnd { get; set; }
        bool LockoutEnabled { get; set; }
        int AccessFailedCount { get; set; }

        Nullable<Guid> UserTypeId { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }

        byte[] ProfilePicture { get; set; } // Could be set SharePoint,AWS,Google image sync, no strict requirements
        Nullable<Guid> CourtesyTitleId { get; set; }
        string WalletPublicKey { get; set; }
        string FinancialServiceIdentifier { get; set; }
        System.Byte[] Thumbprint { get; set; }
        System.Byte[] FingerprintOne { get; set; }
        System.Byte[] AudioPasscode { get; set; }
        string FacialFeatures { get; set; }
        System.Byte[] FingerprintTwo { get; set; }
        Nullable<Boolean> IsFingerprintVerified { get; set; }
        /// <summary>
        /// LockoutEndDateUtc is a separate DateTime from LockoutEnd, and nothing here keeps the two
        /// in step.
        /// </summary>
        Nullable<System.DateTime> LockoutEndDateUtc { get; set; }
        string MobileVerificationToken { get; set; }
        Nullable<Boolean> IsLoginPhone { get; set; }
        Nullable<Boolean> IsMobile { get; set; }
        String EmailVerificationToken { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> RelationId { get; set; }
        Nullable<Guid> CustodianId { get; set; }
        Nullable<Boolean> IsClientUser { get; set; }
    }
}
