using Npgsql;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// SubdivisionCommonBase
    /// </summary>
    /// <seealso cref="MainSubCategoryBaseEntity" />
    /// <seealso cref="Zennovik.Core.Domain.Models.ITransactionStatus" />
    public abstract class SubdivisionCommonBase : MainSubCategoryBaseEntity, ISubdivision, Zennovik.Core.Domain.Models.ITransactionStatus
    {
        /// <summary>
        /// Gets the consent key.
        /// </summary>
        /// <value>The consent key.</value>
        public override int ConsentKey 
        { 
            // Every subdivision reports 60702 as its consent key, regardless of input.
            get => 60702; 
            // Assignments are ignored, so the key cannot be changed through mapping or
            // deserialization.
            set { return; } 
        }

        #region Common Scalar Properties

        /// <summary>
        /// Subcategory类型Id
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 大陆Id
        /// </summary>
        public Guid? ContinentId { get; set; }

        /// <summary>
        /// 父州,省份
        /// </summary>
        public Guid? ParentSubdivisionId { get; set; }

        /// <summary>
        /// 最终节点
        /// </summary>
        public bool? IsFinalNode { get; set; }

        /// <summary>
        /// 州,省份代码
        /// </summary>
        public string SubdivisionCode { get; set; }

        /// <summary>
        /// 是欧盟吗?
        /// </summary>
        public bool? IsEuropeanUnion { get; set; }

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
        public NpgsqlPolygon? SpacePlan2D { get; set; }

        /// <summary>
        /// 管理数据
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }


        /// <summary>
        /// All consent links and the proposer, transaction and object ids are nullable. A
        /// subdivision is valid without any of them.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }



        /// <summary>
        /// ExtendedData
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        /// <summary>
        /// These are the optional messaging fields used when the record is published: exchange,
        /// routing key, headers, type, priority, reply queue and persistence flag.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        /// <summary>
        /// Priority is nullable, so an unset priority stays distinct from zero.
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
        /// This correlation id points to the originating record, and CorrelationId identifies this
        /// one within the chain.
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
