/*
 * Abstract column set for text content, shared by its entity, DTOs and model. It holds the raw and
 * normalized text, a definition and lingo key, display fields, consent and party keys,
 * message-routing metadata, workflow and approval keys, and audit keys. It implements ITextContent
 * over MainSubCategoryBaseEntity with no methods, so its only behaviour is the fixed ConsentKey
 * and the property defaults.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Security.Policy;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public abstract class TextContentCommonBase : MainSubCategoryBaseEntity, ITextContent
    {
        /// <summary>
        /// The getter returns the constant 90010 and the empty setter discards assignments; this
        /// value differs from the linking-key and add-on constants.
        /// </summary>
        public override int ConsentKey { get => 90010; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is the PostgreSQL tsvector type from Npgsql, a lexeme list used for full-text
        /// search. This class does not derive it from InputText, so it is filled independently.
        /// </summary>
        public NpgsqlTsVector? NormalizedText { get; set; }
        public string? InputText { get; set; }
        public string? Definition { get; set; }
        public int? LingoKey { get; set; }
        public bool? IsName { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.None;
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public Guid? PrivacyPolicyId { get; set; }












        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }





        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }
        /// <summary>
        /// EF Core maps this to a jsonb column, and the string is stored as given without any JSON
        /// parsing here.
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
        /// <summary>
        /// A plain int starting at 0, kept separate from the CurrentStatusId and
        /// CurrentCommStatusId references next to it.
        /// </summary>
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
        /// EF Core treats Version and SyncId as generated on add and reads their stored values back
        /// after the insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }






    }
}
