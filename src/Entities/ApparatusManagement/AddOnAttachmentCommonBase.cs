/*
 * Abstract persistence shape for add-on attachments. It extends MainSubCategoryBaseEntity with
 * nullable Guid keys, display fields, JSON payload columns, message-routing metadata, approval
 * fields and audit keys, and implements IAddOnAttachment. It has no methods, so its only behaviour
 * is a fixed ConsentKey and the property defaults. EF Core annotations set the column types: jsonb
 * for the two JSON strings, and database-generated values for Version and SyncId.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
    public abstract class AddOnAttachmentCommonBase : MainSubCategoryBaseEntity, IAddOnAttachment
    {
        public Guid? AddOnAttachmentConsentId { get; set; }
        /// <summary>
        /// The getter always returns 20615 and the setter discards its value. Any assignment,
        /// whether by hand, by a mapper or by EF materialization, therefore leaves every instance
        /// of every subclass reporting that constant.
        /// </summary>
        public override int ConsentKey { get => 20615; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? GoodId { get; set; }
        public Guid? CapacityId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// This key is non-nullable, unlike the other keys, so it is never null. The initializer
        /// parses a fixed literal for each new instance, and a loaded row overwrites it.
        /// </summary>
        public Guid ScaleBaseId { get; set; } = Guid.Parse("00000000-0000-0000-0000-000000000000");
        public int ScaleUnit { get; set; } = 0;
        public int? UnitValue { get; set; }
        /// <summary>
        /// These are three independent nullable flags rather than an enum, so more than one can be
        /// true at once, and null stays distinct from false.
        /// </summary>
        public bool? IsFrontAttachment { get; set; }
        public bool? IsRearAttachment { get; set; }
        public bool? IsSideAttachment { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.None;

        /// <summary>
        /// EF Core stores this as a PostgreSQL jsonb column, but the property is only a string, so
        /// the JSON text is neither parsed nor checked here.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? AdministrativeData { get; set; }
        public string? AttachmentCode { get; set; }
        public bool? IsAddOn { get; set; }
        public Guid? PrivacyPolicyId { get; set; }





























        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }





        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }






        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// The DataType annotation carries the timestamptz name; Timestamp further down has no such
        /// annotation.
        /// </summary>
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
        public int CurrentState { get; set; } = 0;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }


        public Certification Certification { get; set; } = Certification.NotCertified;
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats Version and SyncId as generated by the database on insert and reads them
        /// back afterwards, so leave them unset when adding a row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        /// <summary>
        /// This is non-nullable, so an instance that never sets it carries DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }






    }
}
