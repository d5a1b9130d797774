using Npgsql;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// RoadwayCommonBase
    /// </summary>
    /// <seealso cref="MainSubCategoryBaseEntity" />
    /// <seealso cref="ITransactionStatus" />
    public abstract class RoadwayCommonBase : MainSubCategoryBaseEntity,
        IRoadway,
        ITransactionStatus
    {
        /// <summary>
        /// Gets the consent key.
        /// </summary>
        /// <value>The consent key.</value>
        public override int ConsentKey 
        { 
            // The key is fixed per type: every roadway reports 60709, whatever was assigned.
            get => 60709; 
            // The setter discards its value, so mapping or deserializing a different key cannot
            // change it.
            set { return; } 
        }

        #region Common Scalar Properties

        /// <summary>
        /// Subcategory类型Id
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 图像路径
        /// </summary>
        public string ImagePath { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// 信息图
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// 绘图2D
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }

        /// <summary>
        /// 管理数据
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }


        /// <summary>
        /// The three consent ids and their proposer, transaction and object ids are all nullable. A
        /// roadway can therefore exist with no consent links at all.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }


        /// <summary>
        /// 开始日期
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// 持续时间
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// HLC时区
        /// </summary>
        public string HLCTimeZone { get; set; }

        /// <summary>
        /// DELAY
        /// </summary>
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }

        /// <summary>
        /// ROUTE
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }


        /// <summary>
        /// The location points and the segment are PostgreSQL geometric types mapped through
        /// Npgsql. Being nullable, they stay empty until a position is known.
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        public NpgsqlPoint? CurrentLocation { get; set; }

        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// Distance holds a line segment between two points, not a number. Any length has to be
        /// computed from its endpoints.
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// ExtendedData
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// These fields describe how a record is published as a message: exchange, routing key,
        /// headers, priority, reply queue and persistence. Each one is optional.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        /// <summary>
        /// Priority is nullable, so no priority and priority zero remain distinct values.
        /// </summary>
        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// 过期时间
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }


        /// <summary>
        /// This correlation id points to the message or record that caused this one. Together with
        /// CorrelationId it lets related records be chained.
        /// </summary>
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// 关联标识
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// 追踪号批号
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// Action标识
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Event标识
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// Activity标识
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Contract标识
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// 当前状态
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// Status标识
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// CommStatus标识
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// 认证
        /// </summary>
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }

        /// <summary>
        /// 需要系统批准
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// 是否被批准
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// 批准日期
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// 批准雇员Id
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// 批准雇主Id
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Gets the sync version.
        /// </summary>
        /// <value>The sync version.</value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Gets the sync id.
        /// </summary>
        /// <value>The sync id.</value>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        #endregion

        #region Public properties

        /// <summary>
        /// 广播(Sync)
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// 记录发送(Sync)
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// 恢复数据标识
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// 增量Serve(Sync)
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// 创建的用户Id
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the modified by user identifier.
        /// </summary>
        /// <value>The modified by user identifier.</value>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// Gets or sets the created by employee identifier.
        /// </summary>
        /// <value>The created by employee identifier.</value>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the created by employer identifier.
        /// </summary>
        /// <value>The created by employer identifier.</value>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// Gets or sets the modified by employee identifier.
        /// </summary>
        /// <value>The modified by employee identifier.</value>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// Gets or sets the modified by employer identifier.
        /// </summary>
        /// <value>The modified by employer identifier.</value>
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion
    }
}
