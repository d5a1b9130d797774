/*
 * Holds the scalar and key properties shared by the overdraft-detail entity, its DTO, its model
 * and its short DTO, all of which derive from it. Because it is abstract, it is used only through
 * those subclasses. The entity adds navigations keyed by the ids here, the DTO adds short DTO
 * copies, and the model and short DTO add nothing. Apart from the fixed consent key, every member
 * is an automatic property with no logic or validation.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public abstract class OverdraftDetailCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IOverdraftDetail
    {
        /// <summary>
        /// The value is fixed for every instance: the getter returns the same constant and the
        /// setter discards any value, so assigning it has no effect.
        /// </summary>
        public override int ConsentKey { get => 70002; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Marked as generated by the database on insert, as are Version and SyncId.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int OverdraftDetailNo { get; set; }
        public Guid? CurrencyId { get; set; }
        public string? ExternalReference { get; set; }
        /// <summary>
        /// In, out and total quantities are stored side by side. Nothing in this type derives
        /// TotalQuantity from the other two, so they stay consistent only if the code that writes
        /// them sets all three.
        /// </summary>
        public decimal InQuantity { get; set; }
        public decimal OutQuantity { get; set; }
        public decimal TotalQuantity { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so the database rejects text that is not valid
        /// JSON, while null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These message routing fields are all optional, and nothing in this type reads or sets
        /// them.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Tagged with the timestamptz type name through DataType, not through Column as
        /// ExtendedData is. ApprovedOn is tagged the same way, while Timestamp is not.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// An integer state kept apart from CurrentStatusId, and nothing here ties the two
        /// together.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// Fully qualified so that the type is the System weekday enum and not the property itself
        /// or a same-named type from an imported namespace.
        /// </summary>
        public System.DayOfWeek? DayOfWeek { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [System.ComponentModel.DataAnnotations.DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Required flags and a non-nullable Timestamp, so a new instance starts with false and
        /// DateTime.MinValue until they are assigned.
        /// </summary>
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
}
