/*
 * Defines the abstract base for user-role records, extending ASP.NET Core Identity's
 * IdentityUserRole<Guid> with the same kinds of columns the employee and employer bases use. These
 * are consent and transaction ids, message routing fields, state and approval fields, sync
 * counters and audit ids, plus naming, location and schedule fields. It only stores values, and
 * the fixed consent key is the one member with custom accessors.
 */
using Microsoft.AspNetCore.Identity;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;
using System.Text.Json.Serialization;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public abstract class UserRoleCommonBase : IdentityUserRole<Guid>, IUserRole
    {
        /// <summary>
        /// Neither virtual nor an override, so derived classes cannot replace the constant 10766,
        /// which is the same value the login base returns; assigned values are dropped.
        /// </summary>
        public int ConsentKey { get => 10766; set { } }

        public Guid? UserRoleTypeId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? SubCategoryId { get; set; }
        public NpgsqlPoint? Location { get; set; }
        public int SeqNo { get; set; }


        public string Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }


        /// <summary>
        /// BsonIgnore leaves Id out of MongoDB serialization, as in the login base.
        /// </summary>
        [BsonIgnore]
        public virtual Guid Id { get; set; }

        public bool Default { get; set; }
        public bool IsBin { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// Starts true, while every other bool flag here starts false.
        /// </summary>
        public bool IsActive { get; set; } = true;
        public bool IsLock { get; set; }

        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; }

        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }


        /// <summary>
        /// Non-nullable, so an unset start reads as DateTime.MinValue, while EndDateTime and
        /// TimeDuration may be null. No code here derives one of them from the others.
        /// </summary>
        public DateTime StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public TimeSpan? TimeDuration { get; set; }

        public string? HLCTimeZone { get; set; }
        public TimeSpan? Delay { get; set; }


        /// <summary>
        /// Unlike the employee and employer bases, ExtendedData has no jsonb column attribute, so
        /// its store type comes from EF Core conventions or model configuration rather than an
        /// annotation.
        /// </summary>
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        public DateTime? ExpirationTime { get; set; }


        public Guid? CorrelationId { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public int CurrentState { get; set; }


        public Enums.Certification Certification { get; set; }


        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are set independently, and a null IsApproved
        /// differs from false.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }



        /// <summary>
        /// SyncId here, and Version below, have no DatabaseGenerated attribute. By EF Core
        /// convention they are ordinary values written from code rather than generated on insert.
        /// </summary>
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }


        public int Version { get; set; }


        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
