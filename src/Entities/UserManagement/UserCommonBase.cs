/*
 * Defines the two layers beneath the user entity. UserCommonBase extends ASP.NET Core Identity's
 * IdentityUser<Guid>, which supplies the Guid Id, user name, email, password hash and lockout
 * fields. It adds profile, biometric, consent, routing, messaging, approval, sync and audit
 * columns but no navigations. UserIdentity then adds the role, claim and login collections,
 * generic over their element types, so UserCommon can bind them to its entity classes. The DTO and
 * model types derive straight from UserCommonBase and carry no collections.
 */
using Microsoft.AspNetCore.Identity;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    /// <summary>
    /// The public Guid Id inherited from IdentityUser&lt;Guid&gt; has the type IKey.Id uses in
    /// UserClaimCommonBase, so no explicit IKey.Id is declared here.
    /// </summary>
    public abstract class UserCommonBase : IdentityUser<Guid>, IUser, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        #region Flags

        public bool IsActive { get; set; }

        public bool IsBin { get; set; }

        public bool Deleted { get; set; }

        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; }

        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }

        public bool Default { get; set; }

        public bool IsLock { get; set; }

        #endregion Flags

        #region Main

        public int SeqNo { get; set; }
        public string? Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }
        public NpgsqlPoint? Location { get; set; }
        /// <summary>
        /// Always reads the User member of ConsentList cast to int and discards assignments; unlike
        /// the claim base's ConsentKey it is not virtual, so subclasses cannot change it.
        /// </summary>
        public int ConsentKey { get => (int)ConsentList.User; set { } }

        #endregion

        #region Category

        public Guid? SubcategoryTypeId { get; set; }


        #endregion Category

        /// <summary>
        /// Generated by the database on insert; leaving it at zero lets the database assign the
        /// number.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UserNumber { get; set; }

        public string? FirstName { get; set; } =default!;

        public string? LastName { get; set; }

        public byte[]? ProfilePicture { get; set; }

        public Guid? CourtesyTitleId { get; set; }

        public string? WalletPublicKey { get; set; }

        public string? FinancialServiceIdentifier { get; set; }

        public byte[]? Thumbprint { get; set; }

        public byte[]? FingerprintOne { get; set; }

        public byte[]? AudioPasscode { get; set; }

        public string? FacialFeatures { get; set; }

        public byte[]? FingerprintTwo { get; set; }

        public Boolean? IsFingerprintVerified { get; set; }

        /// <summary>
        /// This is separate from the LockoutEnd property inherited from IdentityUser, which is what
        /// Identity's built-in lockout checks read; setting only this one does not lock the account
        /// for those checks.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? LockoutEndDateUtc { get; set; }

        public string? MobileVerificationToken { get; set; }

        public Boolean? IsLoginPhone { get; set; }

        public Boolean? IsMobile { get; set; }

        public string? EmailVerificationToken { get; set; }

        #region Infographic

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion

        #region Relation

        public Guid? RelationId { get; set; }

        public Guid? CustodianId { get; set; }

        public Boolean? IsClientUser { get; set; }

        #endregion Relation

        #region ConsentBase

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        #endregion

        #region CommProps

        /// <summary>
        /// Destination :: Task execution path
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Route { get; set; }

        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// An Npgsql line segment mapped to PostgreSQL lseg: it holds two end points, not a numeric
        /// length.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// A jsonb column, so a non-null value must be valid JSON for the database to accept it.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; }

        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; } // Contract id defines the process flow 

        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }

        #endregion CommProps

        #region Approver

        public Boolean? IsRequisite { get; set; }

        public Boolean? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approver

        #region Sync

        /// <summary>
        /// Version and SyncId are database-generated on insert, as in UserClaimCommonBase.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        #endregion Sync

        #region Audit

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Audit

        #region GeoLocation

        public Guid? UserTypeId { get; set; }

        public Guid? SubCategoryId { get; set; }

        public Guid? TemporaryLoginContactId { get; set; }

        public bool? IsTemporaryUser { get; set; }

        #endregion
    }

    /// <summary>
    /// Binds each collection's element type to both an Identity base type and a domain interface,
    /// so only user-role, claim and login types that satisfy both can be plugged in; UserCommon
    /// supplies the three entity classes.
    /// </summary>
    public abstract class UserIdentity<TUserRole, TUserClaim, TUserLogin> : UserCommonBase
        where TUserRole : IdentityUserRole<Guid>, IUserRole
        where TUserClaim : IdentityUserClaim<Guid>, IUserClaim
        where TUserLogin : IdentityUserLogin<Guid>, IUserLogin
    {
        #region User Related

        /// <summary>
        /// Each collection starts as an empty HashSet, so it is never null on a new instance. A
        /// HashSet drops an element equal to one already present. Because the property is virtual,
        /// a subclass or proxy can override it.
        /// </summary>
        public virtual ICollection<TUserRole> UserRoles { get; set; } = new HashSet<TUserRole>();

        public virtual ICollection<TUserClaim> Claims { get; set; } = new HashSet<TUserClaim>();

        public virtual ICollection<TUserLogin> Logins { get; set; } = new HashSet<TUserLogin>();

        #endregion User Related
    }
}
