/*
 * Holds the shared columns of a theme section: slide-speed limits, layout and viewport sizes, HTML
 * content, display options, consent links, messaging settings, tracking ids, approval data and
 * sync fields. Being abstract, it is never created directly; ThemeSectionCommon and its DTO and
 * model types inherit every property from it. Compared with the page-tab base it adds a grouping
 * link and slide speeds, uses IsLeftAlign in place of a centre flag, and has no DataDisplay. Many
 * members use new to hide same-named members of MainSubCategoryBaseEntity.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WebThemeManagement
{
    public abstract class ThemeSectionCommonBase : MainSubCategoryBaseEntity, IThemeSection
    {
        /// <summary>
        /// The getter always yields 10312 and the empty setter ignores any assigned value, so
        /// loading or mapping cannot change the key.
        /// </summary>
        public override int ConsentKey { get => 10312; set { } }

        public Guid? SubcategoryTypeId { get; set; } // SubcategoryType是SubCategory的一个子类型

        public Guid? MakeId { get; set; }

        public Guid? SectionId { get; set; }

        public Guid? SectionLinkingId { get; set; }

        public Guid? SectionGroupingId { get; set; }

        public string? Description { get; set; }

        public int? DescriptionLingoKey { get; set; }

        public bool? IsMain { get; set; }

        /// <summary>
        /// The three slide speeds are independent nullable TimeSpans. This class does not check
        /// that DefaultSlideSpeed lies between MinSlideSpeed and MaxSlideSpeed.
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? MinSlideSpeed { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? MaxSlideSpeed { get; set; }

        [DataType("timestamptz")]
        public TimeSpan? DefaultSlideSpeed { get; set; }

        /// <summary>
        /// SpeedUnit is a free string stored beside the speeds. Nothing here converts the TimeSpan
        /// values by it.
        /// </summary>
        public string? SpeedUnit { get; set; }

        /// <summary>
        /// Widths and sizes are stored as given. No range is checked, so values outside 0 to 100
        /// percent, or negative pixels, are kept.
        /// </summary>
        public int? MinWidthInPercent { get; set; }

        public int? MaxHightInPixel { get; set; }

        public string? ViewportSize { get; set; }

        public int? ViewportMinSize { get; set; }

        public int? ViewportMaxSize { get; set; }

        /// <summary>
        /// ViewsCount is not database-generated, so the value set in code is sent on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ViewsCount { get; set; }

        public string? HtmlCSS { get; set; }

        public string? HtmlJson { get; set; }

        public string? HtmlData { get; set; }

        public string? HtmlCode { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        /// <summary>
        /// Infographic, CardView and DialNumber are non-nullable enums. An unset record holds each
        /// enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public CardView CardView { get; set; }

        /// <summary>
        /// IsLeftAlign and IsRightAlign are separate nullable flags, each with null, false and true
        /// as distinct states.
        /// </summary>
        public bool? IsLeftAlign { get; set; }

        public bool? IsRightAlign { get; set; }

        public bool? IsUserDial { get; set; }

        public DialNumber DialNumber { get; set; }

        /// <summary>
        /// Where the base class has a member of the same name, new hides it. Access through a
        /// MainSubCategoryBaseEntity reference reaches the base member instead, so values set here
        /// are not seen that way.
        /// </summary>
        public new Guid? PrivacyPolicyId { get; set; }
        public new Guid? ProposerConsentId { get; set; }
        public new Guid?  ProposerId { get; set; }
        public new Guid?  TransactionConsentId { get; set; }
        public new Guid? TransactionId { get; set; }
        public new Guid? ObjectConsentId { get; set; }
        public new Guid? ObjectId { get; set; }

        // 数据类型的扩展 
        [Column(TypeName = "jsonb")]
        public new string? ExtendedData { get; set; }

        // 基于MassTransit的异步通讯（可发可收，即有MassTransit的WebAPI用于通讯）
        // 当消息服务为RabbitMQ时，以下两个为必须配置，当为AzureSB时，以下两个也是可配置，不对Azure是强制的
        public new string? ExchangeName { get; set; }
        public new string? RoutingKey { get; set; }
        // 除了以上两个，还必须或者可选择配置以下属性（具体见Contracts下的EntityQueueMessage）
        public new string? Headers { get; set; }

        /// <summary>
        /// All messaging settings are nullable. Null means "not configured", not a zero priority or
        /// a false persistence flag.
        /// </summary>
        public string? MessageType { get; set; }

        public int? Priority { get; set; }

        public string? ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        // 追踪机制
        public new int? AccountingKey { get; set; }

        public new Guid? ParentCorrelationId { get; set; }

        public new Guid? CorrelationId { get; set; }

        public new Guid? TrackingNumber { get; set; }

        public new Guid? ActionId { get; set; } // 对应于具体的MassTransit的WebAPI接口

        public new Guid? EventId { get; set; }

        public new Guid? ActivityId { get; set; }

        public new Guid? ContractId { get; set; }

        // 状态机 - 基于MassTransit的状态机（可自定义Event和Activity）
        public new int CurrentState { get; set; }

        public new Guid? CurrentStatusId { get; set; }

        public new Guid? CurrentCommStatusId { get; set; }

        // 三次认证机制（授权和批准），且都具备追溯性
        public new Certification Certification { get; set; }

        /// <summary>
        /// IsRequisite and IsApproved each have three states. ApprovedOn and the approver ids are
        /// optional, and this class does not make them depend on IsApproved.
        /// </summary>
        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        // 数据同步
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int Version { get; set; }

        /// <summary>
        /// SyncId, like Version, is an Identity column. EF Core expects the database to generate it
        /// on insert and reads it back after saving; leaving it at 0 lets the database fill it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int SyncId { get; set; }

        public new bool IsBroadcast { get; set; }

        /// <summary>
        /// Timestamp cannot be null, so an unset value is DateTime.MinValue. The neighbouring sync
        /// flags default to false.
        /// </summary>
        public new DateTime Timestamp { get; set; }

        public new bool IsDownload { get; set; }

        public new bool IsDeltaServe { get; set; }

        /// <summary>
        /// These ids back the CreatedBy and ModifiedBy navigations that ThemeSectionCommon binds
        /// through its ForeignKey attributes.
        /// </summary>
        public new Guid? CreatedByEmployeeId { get; set; }

        public new Guid? CreatedByEmployerId { get; set; }

        public new Guid? ModifiedByEmployeeId { get; set; }

        public new Guid? ModifiedByEmployerId { get; set; }

    }
}
