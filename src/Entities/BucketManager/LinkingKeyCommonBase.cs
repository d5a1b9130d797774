/*
 * Abstract column set shared by the linking-key entity, its DTOs and its model. It holds display
 * and layout enums, JSON GUI and composite-value columns, numeric default and range values,
 * message-routing metadata, approval keys and audit keys. It implements ILinkingKey over
 * MainSubCategoryBaseEntity and has no methods, so its behaviour is limited to a fixed ConsentKey
 * and property defaults.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Enum;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public abstract class LinkingKeyCommonBase : MainSubCategoryBaseEntity, ILinkingKey
    {
        /// <summary>
        /// The getter returns the constant 20715 and the setter is empty, so writes are dropped and
        /// every linking-key type reports this value.
        /// </summary>
        public override int ConsentKey { get => 20715; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an unset key number reads as 0 rather than null.
        /// </summary>
        public int LinkingKeyNo { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.None;
        public CardView CardView { get; set; } = CardView.None;

        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
        public bool? IsRawMaterial { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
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
        /// EF Core treats both Version and SyncId as generated on add and reads the stored values
        /// back after the insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; } = false;
        public bool IsDeltaServe { get; set; } = false;

        /// <summary>
        /// Every new instance starts as Simple. The class does not tie this value to CompositeValue
        /// or the decimal fields below, so keeping them consistent is up to callers.
        /// </summary>
        public PropertyTypeEnum PropertyType { get; set; } = PropertyTypeEnum.Simple;

        [Column(TypeName = "jsonb")]
        public string? CompositeValue { get; set; }
        /// <summary>
        /// Each bound is optional and independent, and the class stores whatever is set without
        /// comparing values; for example, min 10 with max 5 is kept as given.
        /// </summary>
        public decimal? DefaultValue { get; set; }
        public decimal? MinValue { get; set; }
        public decimal? MaxValue { get; set; }

        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }
}
