/*
 * Shared column set for booked luggage. The entity, its DTO, its model and its short DTO all
 * derive from it, so adding or renaming a property here changes all four shapes at once. It holds
 * luggage identifiers and measurements, consent and policy keys, messaging metadata, workflow and
 * approval state, sync counters and audit ids. It inherits from MainSubCategoryBaseEntity and
 * implements IBookedLuggage.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public abstract class BookedLuggageCommonBase : MainSubCategoryBaseEntity, IBookedLuggage
    {
        /// <summary>
        /// The getter returns ConsentKeyEnum.TravelerBookingLuggage cast to int and the setter
        /// discards its value, so every instance reports the same consent key whatever is assigned.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentKeyEnum.TravelerBookingLuggage; } set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// Unlike most ids here, VolumeUoMId and WeightUoMId are non-nullable, so each record must
        /// carry both unit references. The quantity fields beside them are plain decimals with no
        /// range check.
        /// </summary>
        public Guid VolumeUoMId { get; set; }
        public decimal VolumeUnitQuantity { get; set; }
        public Guid WeightUoMId { get; set; }
        public decimal WeightUnitQuantity { get; set; }
        public Guid? TravelPlanConsentId { get; set; }
        public Guid? TravelPlanId { get; set; }
        public decimal Volume { get; set; }
        public decimal? Weight { get; set; }
        /// <summary>
        /// IsOverweight and IsOversize are independent nullable flags; nothing here derives them
        /// from Weight or Volume.
        /// </summary>
        public bool? IsOverweight { get; set; }
        public int TotalBookedItems { get; set; }
        public bool? IsOversize { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public bool? IsBag { get; set; }
        public bool? IsCase { get; set; }
        public bool? IsContainer { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// The value is stored in a PostgreSQL jsonb column, so the string must be valid JSON when
        /// saved or the database rejects it.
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
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Version and SyncId are marked as database-generated identity columns, so the database
        /// supplies their values when a row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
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
