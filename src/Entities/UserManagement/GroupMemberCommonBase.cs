/*
 * Abstract base that holds the shared state of a group member for use as entity, DTO and model
 * alike, with properties only and no behaviour. It mixes attendee limits, scheduling times,
 * message-routing fields, correlation and state identifiers, approval data, sync flags and
 * creator/modifier references. Column mapping comes from attributes: date and time values are
 * marked timestamptz, ExtendedData is mapped to jsonb, and Version and SyncId are
 * database-generated.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    // Contextual Common Entity-Dto-Model
    public abstract class GroupMemberCommonBase : MainSubCategoryBaseEntity, IGroupMember
        #region Properties
    {
        /// <summary>
        /// The getter always returns the same constant, and the empty setter discards any assigned
        /// value, so mapping or deserialization cannot change it for any subclass.
        /// </summary>
        public override int ConsentKey { get => 10773; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? EmployeeId { get; set; }

        /// <summary>
        /// Plain integers with no check between them, so nothing here keeps MinAttendees at or
        /// below MaxAttendees.
        /// </summary>
        public int MaxAttendees { get; set; }

        public int MinAttendees { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        [DataType("timestamptz")] public DateTime StartDateTime { get; set; }

        /// <summary>
        /// EndDateTime is nullable while StartDateTime is not, so a member always has a start but
        /// may have no end.
        /// </summary>
        [DataType("timestamptz")] public DateTime? EndDateTime { get; set; }

        [DataType("timestamptz")] public TimeSpan? TimeDuration { get; set; }

        public string HLCTimeZone { get; set; }

        [DataType("timestamptz")] public TimeSpan? Delay { get; set; }

        /// <summary>
        /// Kept as a raw string but stored in a jsonb column, so the value must be valid JSON when
        /// it is saved.
        /// </summary>
        [Column(TypeName = "jsonb")] public string ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }


        /// <summary>
        /// ParentCorrelationId is separate from CorrelationId, so one correlation can be linked to
        /// the one that started it.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        // StateFul
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        // Certified by
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }


        // Approved
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as database-generated, so any value set before insert is replaced by the one the
        /// database assigns.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }

        /// <summary>
        /// This attribute applies to SyncId below it, because the comment line in between does not
        /// break the attribute from the property.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        // DataSyncronization
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Unlike the other DateTime properties, Timestamp has no timestamptz attribute.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        // UserBase
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// These creator and modifier references are all nullable, so a record can carry any mix of
        /// user, employee and employer ids, or none.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Properties
    }
}
