
/*
 * Declares the abstract column set for a patient record: an identity-generated PatientNo, a
 * patient consent key, and image, icon and infographic settings. It also holds the consent,
 * workflow-node, approval, audit and message-routing fields laid out as in the other record bases
 * in this namespace. Being abstract, the class is used only through subclasses, which inherit
 * every column listed here along with a ConsentKey fixed at 80416 by an override whose setter
 * discards assignments.
 */
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.PatientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
namespace Zennovik.Core.Domain.Entities.PatientManagement {
    #region PatientCommon

    /// <summary>
    /// PatientNo, Version and SyncId are all marked DatabaseGeneratedOption.Identity, so their
    /// values are meant to come from the database on insert rather than from code. PatientConsentId
    /// is nullable, so a patient can be stored without one. The audit keys are the Created and
    /// Modified employee and employer ids. Timestamp is a non-nullable DateTime that reads
    /// DateTime.MinValue until assigned, and CurrentState reads 0. ExtendedData is stored as
    /// PostgreSQL jsonb, so any string saved there must be valid JSON.
    /// </summary>
    [Display(Name = "Patient")]
    public abstract class PatientCommonBase : MainSubCategoryBaseEntity, IPatient {

        /// <summary>
        /// PatientConsent
        /// </summary>
        [Display(Name = "PatientConsent")]
        [DataType("uuid")]
        public Guid? PatientConsentId { get; set; }

        /// <summary>
        /// Represents the unique identifier of the access right. This identifier can be used to reference a specific access right in the system.
        /// </summary>
        public override int ConsentKey { get => 80416; set { } }

        /// <summary>
        /// SubcategoryType
        /// </summary>
        [Display(Name = "SubcategoryType")]
        [DataType("uuid")]
        [Required]
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 自增序列
        /// </summary>
        [DataType("int4")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Display(Name = "自增序列")]
        public int PatientNo { get; set; }


        /// <summary>
        /// 图片路径
        /// </summary>
        [Display(Name = "图片路径")]
        [DataType("Text")]
        public string? ImagePath { get; set; } //:图片

        /// <summary>
        /// 图标
        /// </summary>
        [Display(Name = "图标")]
        [DataType("Text")]
        public string? Icon { get; set; } //:图标

        /// <summary>
        /// 图表
        /// </summary>
        [Display(Name = "图表")]
        [DataType("int4")]
        public InfographicType Infographic { get; set; } //:图表

        /// <summary>
        /// PrivacyPolicy
        /// </summary>
        [Display(Name = "PrivacyPolicy")]
        [DataType("uuid")]
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// ProposerConsent
        /// </summary>
        [Display(Name = "ProposerConsent")]
        [DataType("uuid")]
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// Proposer
        /// </summary>
        [Display(Name = "Proposer")]
        [DataType("uuid")]
        public Guid? ProposerId { get; set; } //:申请人ID#40000#理论人

        /// <summary>
        /// TransactionConsent
        /// </summary>
        [Display(Name = "TransactionConsent")]
        [DataType("uuid")]
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Transaction
        /// </summary>
        [Display(Name = "Transaction")]
        [DataType("uuid")]
        public Guid? TransactionId { get; set; } //:客体ID#40000#实证人

        /// <summary>
        /// ObjectConsent
        /// </summary>
        [Display(Name = "ObjectConsent")]
        [DataType("uuid")]
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Object
        /// </summary>
        [Display(Name = "Object")]
        [DataType("uuid")]
        public Guid? ObjectId { get; set; } //:客体ID#40000#项

        /// <summary>
        /// ExtendedData
        /// </summary>
        [Display(Name = "ExtendedData")]
        [Column(TypeName = "jsonb")]
        [DataType("jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// ExchangeName
        /// </summary>
        [Display(Name = "ExchangeName")]
        [StringLength(100)]
        public string? ExchangeName { get; set; } //:Exchange名称


        /// <summary>
        /// RoutingKey
        /// </summary>
        [Display(Name = "RoutingKey")]
        [StringLength(100)]
        public string? RoutingKey { get; set; } //:路由键名


        /// <summary>
        /// Headers
        /// </summary>
        [Display(Name = "Headers")]
        [Text]
        public string? Headers { get; set; } //:MessagesType及CorrelationId集合


        /// <summary>
        /// MessageType
        /// </summary>
        [Display(Name = "MassageType")]
        [StringLength(100)]
        public string? MessageType { get; set; } //:信息类型


        /// <summary>
        /// Priority
        /// </summary>
        [Display(Name = "Priority")]
        [DataType("int4")]
        public int? Priority { get; set; } //:优先级


        /// <summary>
        /// ReplyToQueue
        /// </summary>
        [Display(Name = "ReplyToQueue")]
        [StringLength(512)]
        public string? ReplyToQueue { get; set; } //:回复队列


        /// <summary>
        /// IsPersisted
        /// </summary>
        [Display(Name = "IsPersisted")]
        [DataType("boolean")]
        public bool? IsPersisted { get; set; } //:是否持久性


        /// <summary>
        /// ExpirationTime
        /// </summary>
        [Display(Name = "ExpirationTime")]
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; } //:过期时间


        /// <summary>
        /// AccountingKey
        /// </summary>
        [Display(Name = "AccountingKey")]
        [DataType("int4")]
        public int? AccountingKey { get; set; }


        /// <summary>
        /// ParentCorrelationId
        /// </summary>
        [Display(Name = "ParentCorrelationId")]
        [DataType("uuid")]
        public Guid? ParentCorrelationId { get; set; } //:父. 序号


        /// <summary>
        /// CorrelationId
        /// </summary>
        [Display(Name = "CorrelationId")]
        [DataType("uuid")]
        public Guid? CorrelationId { get; set; } //:当前. 序号


        /// <summary>
        /// TrackingNumber
        /// </summary>
        [Display(Name = "TrackingNumber")]
        [DataType("uuid")]
        public Guid? TrackingNumber { get; set; } //:追蹤编號


        /// <summary>
        /// Action
        /// </summary>
        [Display(Name = "Action")]
        [DataType("uuid")]
        public Guid? ActionId { get; set; } //:动作节点ID#40000#主体


        /// <summary>
        /// Event
        /// </summary>
        [Display(Name = "Event")]
        [DataType("uuid")]
        public Guid? EventId { get; set; } //:事件节点ID#40000#客体


        /// <summary>
        /// Activity
        /// </summary>
        [Display(Name = "Activity")]
        [DataType("uuid")]
        public Guid? ActivityId { get; set; } //:活动节点ID#40000#作用


        /// <summary>
        /// Contract
        /// </summary>
        [Display(Name = "Contract")]
        [DataType("uuid")]
        public Guid? ContractId { get; set; } //:合同节点ID#40000#权责


        /// <summary>
        /// State
        /// </summary>
        [Display(Name = "CurrentState")]
        [DataType("int4")]
        public int CurrentState { get; set; }


        /// <summary>
        /// CurrentStatus
        /// </summary>
        [Display(Name = "CurrentStatus")]
        [DataType("uuid")]
        public Guid? CurrentStatusId { get; set; }


        /// <summary>
        /// CurrentCommStatus
        /// </summary>
        [Display(Name = "CurrentCommStatus")]
        [DataType("uuid")]
        public Guid? CurrentCommStatusId { get; set; }



        /// <summary>
        /// Certification
        /// </summary>
        [Display(Name = "Certification")]
        [DataType("int4")]
        public Zennovik.Core.Domain.Enums.Certification Certification { get; set; } //:权限类别

        /// <summary>
        /// IsRequisite
        /// </summary>
        [Display(Name = "IsRequisite")]
        [DataType("boolean")]
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved
        /// </summary>
        [Display(Name = "IsApproved")]
        [DataType("boolean")]
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ApprovedOn
        /// </summary>
        [Display(Name = "ApprovedOn")]
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// ApprovedByEmployee
        /// </summary>
        [Display(Name = "ApprovedByEmployee")]
        [DataType("uuid")]
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// ApprovedByEmployer
        /// </summary>
        [Display(Name = "ApprovedByEmployer")]
        [DataType("uuid")]
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        [Display(Name = "Version")]
        [DataType("int4")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }


        /// <summary>
        /// SyncId
        /// </summary>
        [Display(Name = "SyncId")]
        [DataType("int4")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast
        /// </summary>
        [Display(Name = "IsBroadcast")]
        [DataType("boolean")]
        public bool IsBroadcast { get; set; } = false;


        /// <summary>
        /// Timestamp
        /// </summary>
        [Display(Name = "Timestamp")]
        [DataType("timestamptz")]
        public DateTime Timestamp { get; set; }


        /// <summary>
        /// IsDownload
        /// </summary>
        [Display(Name = "IsDownload")]
        [DataType("boolean")]
        public bool IsDownload { get; set; } = false;


        /// <summary>
        /// IsDeltaServe
        /// </summary>
        [Display(Name = "IsDeltaServe")]
        [DataType("boolean")]
        public bool IsDeltaServe { get; set; } = false;


        /// <summary>
        /// CreatedByEmployee
        /// </summary>
        [Display(Name = "CreatedByEmployee")]
        [DataType("uuid")]
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// CreatedByEmployer
        /// </summary>
        [Display(Name = "CreatedByEmployer")]
        [DataType("uuid")]
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// ModifiedByEmployee
        /// </summary>
        [Display(Name = "ModifiedByEmployee")]
        [DataType("uuid")]
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// ModifiedByEmployerId
        /// </summary>
        [Display(Name = "ModifiedByEmployer")]
        [DataType("uuid")]
        public Guid? ModifiedByEmployerId { get; set; }

    }

    #endregion

}
