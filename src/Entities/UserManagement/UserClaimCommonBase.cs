/*
 * Holds the scalar columns shared by the four user-claim shapes: the entity, the DTO, the model
 * and the short DTO all derive from it and add only navigations or nothing. It extends ASP.NET
 * Core Identity's IdentityUserClaim<Guid>, which already supplies the int Id, the Guid UserId and
 * the claim type and value. On top of these it adds category, timing, messaging, approval, sync,
 * audit and flag columns. Navigations are kept out of this class, so each subclass picks its own
 * representation for related records.
 */
using Microsoft.AspNetCore.Identity;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public abstract class UserClaimCommonBase : IdentityUserClaim<Guid>, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IUserClaim, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Always reads 10709 and ignores any assignment, so saving or mapping a value into it has
        /// no effect; it is virtual, so a subclass can return a different constant.
        /// </summary>
        public virtual int ConsentKey { get => 10709; set { } }

        #region Category

        public Guid? SubcategoryTypeId { get; set; }

        #endregion

        #region Infographic

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        #endregion

        #region ConsentBase

        public Guid? PrivacyPolicyId { get; set; }

        #endregion ConsentBase

        #region Timelayer

        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        public string? HLCTimeZone { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        #endregion Timelayer

        #region CommProps

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so a non-null string must be valid JSON or the
        /// database rejects the write.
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

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approver

        #region Sync

        /// <summary>
        /// Version and SyncId are marked as generated by the database on insert; leaving them at
        /// zero lets the database assign the number.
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

        /// <summary>
        /// Declared here under GeoLocation but used by UserClaimCommon as the key of its
        /// SubCategory navigation.
        /// </summary>
        public Guid? SubCategoryId { get; set; }

        /// <summary>
        /// Maps to a PostgreSQL point; null means no location is recorded.
        /// </summary>
        public NpgsqlPoint? Location { get; set; }

        #endregion GeoLocation

        #region Main

        public int SeqNo { get; set; }
        public string? Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }

        #endregion Main

        #region Flags

        public bool IsActive { get; set; }

        public bool Default { get; set; }

        public bool IsBin { get; set; }

        public bool Deleted { get; set; }

        public bool IsLock { get; set; }

        #endregion Flags

        #region IBaseExtension

        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }

        #endregion IBaseExtension

        #region IKey

        /// <summary>
        /// Explicit implementation: this Guid Id is reachable only through an IKey reference and is
        /// a separate value from the int Id inherited from IdentityUserClaim&lt;Guid&gt;, which
        /// Identity uses as the claim's key.
        /// </summary>
        Guid IKey.Id { get; set; }

        #endregion IKey
    }
}
