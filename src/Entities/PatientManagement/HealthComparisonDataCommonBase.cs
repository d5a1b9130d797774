/*
 * Defines one record in several shapes that share a single abstract base. The record holds a
 * decimal value with its scale base, scale unit, optional unit value and barcode, plus consent,
 * workflow-node, approval, audit and message-routing fields. The base holds every scalar column
 * and foreign-key id. The entity class adds navigation references bound to those ids through
 * ForeignKey, and the Dto class puts a short summary object of the same name in place of each
 * navigation. ShortDto and Model add nothing, and apart from attributes and one overridden
 * constant there is no logic, so nothing here keeps an id and its reference in step.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Xml.Serialization;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.PatientManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
namespace Zennovik.Core.Domain.Entities.PatientManagement {
    #region HealthComparisonDataCommon

    /// <summary>
    /// Abstract, so it is only ever used through a subclass. It inherits MainSubCategoryBaseEntity,
    /// implements IHealthComparisonData, and gives every derived shape the same columns.
    /// ConsentKey's getter returns 80404 and its setter discards the assigned value, so each
    /// instance reads the same key whatever is assigned. SubcategoryTypeId is a Guid? yet carries
    /// Required, so null compiles but fails DataAnnotations validation. The DataType strings such
    /// as uuid and int4 are DataTypeAttribute custom values. ExtendedData alone sets its store type
    /// through Column, as PostgreSQL jsonb, so any string saved there must be valid JSON. Version
    /// and SyncId are marked as database-generated identity values.
    /// </summary>
    [Display(Name = "HealthComparisonData")]
    public abstract class HealthComparisonDataCommonBase : MainSubCategoryBaseEntity, IHealthComparisonData {

        /// <summary>
        /// Represents the unique identifier of the access right. This identifier can be used to reference a specific access right in the system.
        /// </summary>
        public override int ConsentKey { get => 80404; set { } }

        /// <summary>
        /// SubcategoryType
        /// </summary>
        [Display(Name = "SubcategoryType")]
        [DataType("uuid")]
        [Required]
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 条形码值
        /// </summary>
        [Display(Name = "条形码值")]
        [StringLength(200)]
        public string BarcodeValue { get; set; } //:参考_segment #30000


        /// <summary>
        /// ScaleBase
        /// </summary>
        [Display(Name = "ScaleBase")]
        [DataType("uuid")]
        public Guid ScaleBaseId { get; set; }

        /// <summary>
        /// ScaleUnit
        /// </summary>
        [Display(Name = "ScaleUnit")]
        [DataType("int4")]
        public int ScaleUnit { get; set; }

        /// <summary>
        /// 单位值
        /// </summary>
        [Display(Name = "单位值")]
        [DataType("uuid")]
        public int? UnitValue { get; set; } //:单位数值


        /// <summary>
        /// Kernel
        /// </summary>
        [Display(Name = "Kernel")]
        [DataType("numeric")]
        public decimal Value { get; set; } //:数值#12000

        /// <summary>
        /// 图片路径
        /// </summary>
        [Display(Name = "图片路径")]
        [DataType("Text")]
        public string ImagePath { get; set; } //:图片

        /// <summary>
        /// 图标
        /// </summary>
        [Display(Name = "图标")]
        [DataType("Text")]
        public string Icon { get; set; } //:图标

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
        /// CreatedByUser
        /// </summary>
        [Display(Name = "CreatedByUser")]
        [DataType("uuid")]
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// ModifiedByUser
        /// </summary>
        [Display(Name = "ModifiedByUser")]
        [DataType("uuid")]
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// CreatedByEmployeeId
        /// </summary>
        [Display(Name = "CreatedByEmployee")]
        [DataType("uuid")]
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// CreatedByEmployerId
        /// </summary>
        [Display(Name = "CreatedByEmployer")]
        [DataType("uuid")]
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// ModifiedByEmployeeId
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

    /// <summary>
    /// Concrete entity shape that keeps every base column and adds an interface-typed navigation
    /// reference beside each key. ForeignKey ties each reference to its key property so the two
    /// describe one relationship. Most links name their key with a string literal, which has to be
    /// edited by hand if the key property is renamed. The Created and Modified user, employee and
    /// employer links use nameof instead, so a rename carries over to them. Unlike the Dto,
    /// ShortDto and Model classes, it also implements IMainSubCategoryBaseEntity.
    /// </summary>
    [Display(Name = "HealthComparisonData")]
    public class HealthComparisonDataCommon : HealthComparisonDataCommonBase, IMainSubCategoryBaseEntity {

        /// <summary>
        /// Reference for the SubcategoryTypeId key. It is typed ISubCategory, like SubCategory
        /// below, but is bound to a different key, SubcategoryTypeId rather than SubCategoryId, so
        /// one record can point at two different subcategories at once. When only scalar columns
        /// are loaded this reference stays null, while SubcategoryTypeId still holds the value that
        /// its Required attribute demands.
        /// </summary>
        [Display(Name = "SubcategoryType")]
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; } //: 子类型

        /// <summary>
        /// SubCategory
        /// </summary>
        [Display(Name = "SubCategory")]
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }


        /// <summary>
        /// ScaleBase
        /// </summary>
        [Display(Name = "ScaleBase")]
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; } //: 计量基准


        /// <summary>
        /// PrivacyPolicy
        /// </summary>
        [Display(Name = "PrivacyPolicy")]
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }


        /// <summary>
        /// ProposerConsent
        /// </summary>
        [Display(Name = "ProposerConsent")]
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }


        /// <summary>
        /// TransactionConsent
        /// </summary>
        [Display(Name = "TransactionConsent")]
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// ObjectConsent
        /// </summary>
        [Display(Name = "ObjectConsent")]
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }


        /// <summary>
        /// ActionNode
        /// </summary>
        [Display(Name = "ActionNode")]
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }


        /// <summary>
        /// EventNode
        /// </summary>
        [Display(Name = "EventNode")]
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// ActivityNode
        /// </summary>
        [Display(Name = "ActivityNode")]
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }


        /// <summary>
        /// ContractNode
        /// </summary>
        [Display(Name = "ContractNode")]
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }


        /// <summary>
        /// CurrentStatusNode
        /// </summary>
        [Display(Name = "CurrentStatusNode")]
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }


        /// <summary>
        /// CurrentCommStatusNode
        /// </summary>
        [Display(Name = "CurrentCommStatusNode")]
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }



        /// <summary>
        /// ApprovedByEmployee
        /// </summary>
        [Display(Name = "ApprovedByEmployee")]
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// ApprovedByEmployer
        /// </summary>
        [Display(Name = "ApprovedByEmployer")]
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


        /// <summary>
        /// CreatedByUser
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        [DataType("uuid")]
        public IUser? CreatedByUser { get; set; }


        /// <summary>
        /// ModifiedByUser
        /// </summary>
        [ForeignKey(nameof(ModifiedByUserId))]
        [DataType("uuid")]
        public IUser? ModifiedByUser { get; set; }


        /// <summary>
        /// CreatedByEmployee
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployeeId))]
        [DataType("uuid")]
        public IEmployee? CreatedByEmployee { get; set; }


        /// <summary>
        /// CreatedByEmployer
        /// </summary>
        [ForeignKey(nameof(CreatedByEmployerId))]
        [DataType("uuid")]
        public IEmployer? CreatedByEmployer { get; set; }


        /// <summary>
        /// ModifiedByEmployee
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        [DataType("uuid")]
        public IEmployee? ModifiedByEmployee { get; set; }


        /// <summary>
        /// ModifiedByEmployer
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployerId))]
        [DataType("uuid")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }


    /// <summary>
    /// Transfer shape that inherits all base columns and keys. In place of the entity's interface
    /// navigations it exposes short summary objects under the same property names, for example
    /// SubCategory as SubCategoryCommonShortDto and CreatedByUser as UserCommonShortDto. It derives
    /// from the abstract base and not from the entity class, so it has no ForeignKey attributes and
    /// does not implement IMainSubCategoryBaseEntity. Each summary object and the key beside it are
    /// independent properties: setting ScaleBaseId does not fill ScaleBase, and nothing here checks
    /// that a summary's own id matches its key.
    /// </summary>
    public class HealthComparisonDataCommonDto : HealthComparisonDataCommonBase {
        
        /// <summary>
        /// SubcategoryType
        /// </summary>
        [Display(Name = "SubcategoryType")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; } //: 子类型
        
        /// <summary>
        /// SubCategory
        /// </summary>
        [Display(Name = "SubCategory")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.SubCategoryCommonShortDto SubCategory { get; set; }


        /// <summary>
        /// ScaleBase
        /// </summary>
        [Display(Name = "ScaleBase")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.ScaleBaseCommonShortDto ScaleBase { get; set; }


        /// <summary>
        /// PrivacyPolicy
        /// </summary>
        [Display(Name = "PrivacyPolicy")]
        public Zennovik.Core.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// ProposerConsent
        /// </summary>
        [Display(Name = "ProposerConsent")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// TransactionConsent
        /// </summary>
        [Display(Name = "TransactionConsent")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// ObjectConsent
        /// </summary>
        [Display(Name = "ObjectConsent")]
        public Zennovik.Core.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }


        /// <summary>
        /// ActionNode
        /// </summary>
        [Display(Name = "ActionNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// EventNode
        /// </summary>
        [Display(Name = "EventNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.EventCommonShortDto? Event { get; set; }


        /// <summary>
        /// ActivityNode
        /// </summary>
        [Display(Name = "ActivityNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }


        /// <summary>
        /// ContractNode
        /// </summary>
        [Display(Name = "ContractNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }


        /// <summary>
        /// CurrentStatusNode
        /// </summary>
        [Display(Name = "CurrentStatusNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }


        /// <summary>
        /// CurrentCommStatusNode
        /// </summary>
        [Display(Name = "CurrentCommStatusNode")]
        public Zennovik.Core.Domain.Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }



        /// <summary>
        /// ApprovedByEmployeeNode
        /// </summary>
        [Display(Name = "ApprovedByEmployeeNode")]
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }


        /// <summary>
        /// ApprovedByEmployerNode
        /// </summary>
        [Display(Name = "ApprovedByEmployerNode")]
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        /// <summary>
        /// CreatedByUser
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }


        /// <summary>
        /// ModifiedByUser
        /// </summary>
        public Zennovik.Core.Domain.Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }


        /// <summary>
        /// CreatedByEmployee
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }


        /// <summary>
        /// CreatedByEmployer
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }


        /// <summary>
        /// ModifiedByEmployee
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }


        /// <summary>
        /// ModifiedByEmployer
        /// </summary>
        public Zennovik.Core.Domain.Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }


    /// <summary>
    /// Adds no members, so an instance carries the base columns and keys only, with no nested
    /// summaries, and it inherits the fixed ConsentKey of 80404. Being concrete, it can be created
    /// where the abstract base cannot, which gives the flat column set a type of its own.
    /// </summary>
    public class HealthComparisonDataCommonShortDto : HealthComparisonDataCommonBase {
    }


    /// <summary>
    /// Also empty, so it holds exactly the same members as ShortDto. The two differ only as types:
    /// a value of one cannot be passed where the other is expected unless its properties are copied
    /// across, even though the data is identical.
    /// </summary>
    public class HealthComparisonDataCommonModel : HealthComparisonDataCommonBase {
    }

    #endregion
}
