/*
 * Declares the abstract base for a status mapper record: scalar columns and link ids with no
 * navigations, following the state and status layout. Instead of a status code, it carries inbound
 * and outbound link ids and three TransitionTo ids that name a state, a status and a comm status.
 * It also holds a completion percentage and a media status string. Unlike the state and status
 * bases, it has no IsAccount, IsGoods, IsService or IsProduct flags.
 */
using Newtonsoft.Json;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public abstract class StatusMapperCommonBase : MainSubCategoryBaseEntity, IStatusMapper
    {
        /// <summary>
        /// A fixed literal rather than a ConsentList member. The empty setter discards writes, so
        /// every instance reports this same value.
        /// </summary>
        public override int ConsentKey { get => 29201; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Each target id is nullable and independent, so a record can name any combination of
        /// state, status and comm status, or none.
        /// </summary>
        public Guid? TransitionToStateId { get; set; }
        public Guid? TransitionToStatusId { get; set; }
        public Guid? TransitionToCommStatusId { get; set; }


        /// <summary>
        /// Like the status base, this applies no bounds, so any decimal is accepted.
        /// </summary>
        public decimal CompletionPercentage { get; set; }

        public string? MediaStatus { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Backed by a PostgreSQL jsonb column; non-null text must parse as JSON.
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
        public Guid? ContractId { get; set; }
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Core.Domain.Enums.Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// The database assigns Version and SyncId on insert as identity values.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        /// <summary>
        /// Like the status base and unlike the state base, this carries creating and modifying user
        /// ids in addition to the employee and employer ids.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        public int CurrentState { get; set; }

    }


}
