/*
 * Defines the persisted shape of a model record and the transport shapes built from it, following
 * the same layout as collection records. ModelCommonBase declares the scalar columns: a fixed
 * ConsentKey, API and consent keys, popup and display choices, and an activation window with
 * start, end, duration, time zone and delay. It also holds broker publishing fields, state and
 * approval fields, and audit ids. ModelCommon adds navigation properties resolved by ForeignKey
 * key names, and ModelCommonDto exposes the same relations as short DTOs. ModelCommonShortDto and
 * ModelCommonModel inherit the base and add nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Http;
using Zennovik.Core.Common.CustomAttributes;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using MongoDB.Bson.Serialization.Attributes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// The entity, DTO, short DTO and Model all inherit from here, so a change to a property or
    /// attribute applies to every shape at once. Compared with ModelCollectionCommonBase, it has a
    /// popup flag, ModelAPI fields and an activation window instead of collection and parent API
    /// fields.
    /// </summary>
    public abstract class ModelCommonBase : MainSubCategoryBaseEntity, IModel
    {
        /// <summary>
        /// The getter always returns 20711, and the empty setter discards assigned values, so input
        /// cannot change it. NotMapped keeps it out of the table. ModelCollectionCommonBase returns
        /// 20712, so the two base types report different keys.
        /// </summary>
        [NotMapped]
        [DisplayFormat(ApplyFormatInEditMode = true)]
        [Display(Name = nameof(ConsentKey))]
        public override int ConsentKey { get { return 20711; } set { } }

        ///// <summary>
        ///// Foreignkey SubCategory, Type of Model
        ///// </summary>
        [ModelField(true, fieldName: nameof(SubcategoryTypeId), isWrite: false, isModelHide: true, width: "15rem", isSearchForm: true, isPrimaryTable: true, sortKey: "0004000001", isDefaultOnReset: true, defaultValue: nameof(Guid.Empty))]
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Is view popup when select list or grid type
        /// </summary>
        [ModelField(true, fieldName: nameof(IsPopup), isRequired: true, isDisabled: false, isSearchForm: false, isSearchable: false, isPrimaryTable: false, sortKey: "0000000000", isDefaultOnReset: false, isDisplayNone: false)]
        public bool? IsPopup { get; set; }

        /// <summary>
        /// ModelAPI
        /// </summary>
        [ModelField(true, fieldName: nameof(ModelAPI), isRequired: true, isDisabled: true)]
        public string? ModelAPI { get; set; }
        /// <summary>
        /// ModelAPIConsentKey
        /// </summary>
        [ModelField(true, fieldName: nameof(ModelAPIConsentKey), isRequired: true, isDisabled: true)]
        public int? ModelAPIConsentKey { get; set; }

        ///// <summary>
        ///// ImagePath
        ///// </summary>
        [ModelField(true, fieldName: nameof(ImagePath), isRequired: false, isDisabled: false)]
        public string? ImagePath { get; set; }

        ///// <summary>
        ///// Icon of model
        ///// </summary>
        [ModelField(true, fieldName: nameof(Icon), isRequired: false, isDisabled: false)]
        public string? Icon { get; set; }


        ///// <summary>
        ///// How infograpic to display collection
        ///// </summary>
        [ModelField(true, fieldName: nameof(Infographic), isRequired: true, isDisabled: false, selectedValue: nameof(InfographicType.Column))]
        public InfographicType Infographic { get; set; }

        ///// <summary>
        ///// How cars to display collection
        ///// </summary>
        [ModelField(true, fieldName: nameof(CardView), isRequired: true, isDisabled: false, selectedValue: nameof(CardView.ImageLeft))]
        public CardView CardView { get; set; }

        ///// <summary>
        ///// Users interface of model
        ///// </summary>
        [ModelField(true, fieldName: nameof(GUI), isModelHide: true)]
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }


        #region Form values

        /// <summary>
        /// Nullable key read by ModelCommon.PrivacyPolicy, so a model can be stored with no policy
        /// reference.
        /// </summary>
        [ModelForm(true, fieldName: nameof(PrivacyPolicyId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Proposer consent key. The proposer, transaction and object consent keys are independent,
        /// and each drives its own IConsent navigation.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ProposerConsentId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// ProposerId has no navigation in ModelCommon, so it is kept as a bare value beside
        /// ProposerConsentId.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ProposerId), isModelHide: true)]
        public Guid? ProposerId { get; set; }


        /// <summary>
        /// Transaction consent key. It is read by TransactionConsent in the entity and mirrored as
        /// a ConsentCommonShortDto in the DTO.
        /// </summary>
        [ModelForm(true, fieldName: nameof(TransactionConsentId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Like ProposerId and ObjectId, TransactionId is not named by any ForeignKey here.
        /// </summary>
        [ModelForm(true, fieldName: nameof(TransactionId), isRequired: false, isModelHide: true)]
        public Guid? TransactionId { get; set; }


        /// <summary>
        /// Object consent key, followed by the ObjectConsent navigation.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ObjectConsentId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Bare object id beside ObjectConsentId; no navigation follows it.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ObjectId), isModelHide: true)]
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Start date and time when model activation time and data content are set
        /// </summary>
        [ModelField(true, fieldName: nameof(StartDateTime), isRequired: true, isHiddenOnModel: false)]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public DateTime StartDateTime { get; set; }

        /// <summary>
        /// End date and time when model activation time and data content are no longer is valid
        /// </summary>
        [ModelForm(true, fieldName: nameof(EndDateTime), isOptional: true, isRequired: false, maxLength: 30, isHiddenOnModel: true)]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Nullable TimeSpan, where null means no duration is recorded. Nothing in this class
        /// derives it from StartDateTime or EndDateTime.
        /// </summary>
        [ModelForm(true, fieldName: nameof(TimeDuration), isOptional: true, isRequired: false, maxLength: 30, isHiddenOnModel: true)]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// Free text limited to a maxLength of 30 by the ModelForm arguments. Nothing here checks
        /// its content.
        /// </summary>
        [ModelForm(true, fieldName: nameof(HLCTimeZone), isOptional: true, isRequired: false, maxLength: 30, isHiddenOnModel: true)]
        public string? HLCTimeZone { get; set; }

        /// <summary>
        /// Nullable TimeSpan, set independently of TimeDuration and of the start and end times.
        /// </summary>
        [ModelForm(true, fieldName: nameof(Delay), isOptional: true, isRequired: false, maxLength: 30, isHiddenOnModel: true)]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public TimeSpan? Delay { get; set; }


        /// <summary>
        /// The jsonb column type makes PostgreSQL parse the text on write, so only valid JSON or
        /// null can be stored.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ExtendedData), isModelHide: true)]
        [Column(TypeName ="jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Generate broker exchange name for publishing ICommittable, C,LRCUD, S messages
        /// </summary>
        [ModelForm(true, fieldName: nameof(ExchangeName), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Generate broker routing key for publishing ICommittable, C,LRCUD, S messages
        /// </summary>
        [ModelForm(true, fieldName: nameof(RoutingKey), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public string? RoutingKey { get; set; }

        /// <summary>
        /// Custo headers
        /// </summary>
        [ModelForm(true, fieldName: nameof(Headers), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public string? Headers { get; set; }

        /// <summary>
        /// Generate nservicebus message type for publishing NSType messages
        /// </summary>
        [ModelForm(true, fieldName: nameof(MessageType), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public string? MessageType { get; set; }



        /// <summary>
        /// Broker message priority is always 0 lowest - 255 highest
        /// </summary>
        [ModelForm(true, fieldName: nameof(Priority), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public int? Priority { get; set; }

        /// <summary>
        /// Queue to reply to for publishing
        /// </summary>
        [ModelForm(true, fieldName: nameof(ReplyToQueue), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// It indicates if broker queue is durable and acknole can be blocked or deleted for publishing
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsPersisted), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Expirtaion date, usered to check wether should be sent or ignored for
        /// </summary>
        [ModelForm(true, fieldName: nameof(ExpirationTime), isOptional: true, isRequired: false, maxLength: 30, isHiddenOnModel: true)]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// Business id number
        /// </summary>
        [ModelForm(true, fieldName: nameof(AccountingKey), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public int? AccountingKey { get; set; }

        /// <summary>
        /// ParentCorrelationId and CorrelationId are plain nullable Guids with no navigation.
        /// Nothing in this class relates one to the other.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ParentCorrelationId), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public Guid? ParentCorrelationId { get; set; }

        [ModelForm(true, fieldName: nameof(CorrelationId), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// Uniquely track multiple microservice messages and transactions
        /// </summary>
        [ModelForm(true, fieldName: nameof(TrackingNumber), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionId reuses the ModelField arguments of SubcategoryTypeId with the next sortKey. The
        /// zero-padded keys 0004000001 through 0004000005 order SubcategoryTypeId, ActionId,
        /// EventId, ActivityId and ContractId the same way as text or as numbers.
        /// nameof(Guid.Empty) passes the text "Empty", not a Guid value.
        /// </summary>
        [ModelField(true, fieldName: nameof(ActionId), isWrite: false, isModelHide: true, width: "15rem", isSearchForm: true, isPrimaryTable: true, sortKey: "0004000002", isDefaultOnReset: true, defaultValue: nameof(Guid.Empty))]
        public Guid? ActionId { get; set; }

        /// <summary>
        /// Key for the Event navigation, third in sort order.
        /// </summary>
        [ModelField(true, fieldName: nameof(EventId), isWrite: false, isModelHide: true, width: "15rem", isSearchForm: true, isPrimaryTable: true, sortKey: "0004000003", isDefaultOnReset: true, defaultValue: nameof(Guid.Empty))]
        public Guid? EventId { get; set; }

        /// <summary>
        /// Key for the Activity navigation, fourth in sort order.
        /// </summary>
        [ModelField(true, fieldName: nameof(ActivityId), isWrite: false, isModelHide: true, width: "15rem", isSearchForm: true, isPrimaryTable: true, sortKey: "0004000004", isDefaultOnReset: true, defaultValue: nameof(Guid.Empty))]
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// Key for the Contract navigation, last of the five sorted search fields.
        /// </summary>
        [ModelField(true, fieldName: nameof(ContractId), isWrite: false, isModelHide: true, width: "15rem", isSearchForm: true, isPrimaryTable: true, sortKey: "0004000005", isDefaultOnReset: true, defaultValue: nameof(Guid.Empty))]
        public Guid? ContractId { get; set; }


        /// <summary>
        /// Current sttatus
        /// </summary>
        [ModelForm(true, fieldName: nameof(CurrentState), isRequired: false, isModelHide: true, width: "15rem")]
        public int CurrentState { get; set; }

        /// <summary>
        /// Current  master status
        /// </summary>
        [ModelForm(true, fieldName: nameof(CurrentStatusId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Current  comunication status
        /// </summary>
        [ModelForm(true, fieldName: nameof(CurrentCommStatusId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// No initializer, so a new instance holds the enum's zero member. The selectedValue
        /// argument is only the name "NotCertified" handed to ModelField and assigns nothing.
        /// NextNode, UiComponent and DataDisplay, by contrast, get real initial values below.
        /// </summary>
        [ModelField(true, fieldName: nameof(Certification), isRequired: true, isDisabled: false, selectedValue: nameof(Enums.Certification.NotCertified))]
        public Certification Certification { get; set; }

        /// <summary>
        /// Three-state flag: null means unset and must be told apart from false.
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsRequisite), isRequired: false, isModelHide: true, width: "15rem")]
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// IsApproved, ApprovedOn and the approver ids are independent properties, and this class
        /// does not keep them consistent.
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsApproved), isRequired: false, isModelHide: true, width: "15rem")]
        public bool? IsApproved { get; set; }

        /// <summary>
        /// Displayed as yyyy-MM-dd HH:mm:ss zzz, where zzz is the hours-and-minutes offset, such as
        /// +02:00.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ApprovedOn), isRequired: false, isModelHide: true, width: "15rem")]
        [DataType("timestamptz"), DisplayFormat(DataFormatString = "{0:yyyy-MM-dd HH:mm:ss zzz}", ApplyFormatInEditMode = true)]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// Employee half of the approver, read by ApprovedByEmployee.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ApprovedByEmployeeId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// Employer half of the approver, read by ApprovedByEmployer. Either approver id can be
        /// null independently of the other.
        /// </summary>
        [ModelForm(true, fieldName: nameof(ApprovedByEmployerId), isRequired: false, isModelHide: true, width: "15rem")]
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Indicate index in sequential data append
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ModelForm(true, fieldName: nameof(Version), isDisabled: true, isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public int Version { get; set; }

        /// <summary>
        /// Indicate index in sequential data record downloaded
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ModelForm(true, fieldName: nameof(SyncId), isDisabled: true, isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public int SyncId { get; set; }

        /// <summary>
        /// Sent even without subscription
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsBroadcast), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Time stamp after current microservice transaction is made
        /// </summary>
        [ModelForm(true, fieldName: nameof(Timestamp), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Get requested no need to serv in case its already in catch
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsDownload), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public bool IsDownload { get; set; }

        /// <summary>
        /// Indiacte if download request malls recived without brocast conformation
        /// </summary>
        [ModelForm(true, fieldName: nameof(IsDeltaServe), isOptional: false, isRequired: false, isHiddenOnModel: true)]
        public bool IsDeltaServe { get; set; }





        /// <summary>
        /// Nodes that follows state after successs conformation is revealed
        /// </summary>
        [ModelField(true, fieldName: nameof(NextNode), isOptional: false, isRequired: true, isDisabled: false, selectedValue: nameof(NextNode.WizLoop))]
        public NextNode NextNode { get; set; } = NextNode.WizLoop;

        /// <summary>
        /// Ui that will be displayed after corosponding state request is sent to conformation micro
        /// </summary>
        [ModelField(true, fieldName: nameof(UiComponent), isOptional: false, isRequired: true, isDisabled: false, selectedValue: nameof(UiComponent.MergeComponent))]

        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;

        /// <summary>
        /// Data display component
        /// </summary>
        [ModelField(true, fieldName: nameof(DataDisplay), isRequired: false, isDisabled: false, selectedValue: nameof(DataDisplay.MultiView), maxLength: 35)]
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

        /// <summary>
        /// Generate broker createdByEmployee for publishing 
        /// </summary>
        [ModelField(true, fieldName: nameof(CreatedByEmployeeId), isModelHide: true, width: "15rem")]
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Generate broker createdByEmployer for publishing 
        /// </summary>
        [ModelField(true, fieldName: nameof(CreatedByEmployerId), isModelHide: true, width: "15rem")]
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// Generate broker ModifiedByEmployeeId for publishing 
        /// </summary>
        [ModelField(true, fieldName: nameof(ModifiedByEmployeeId), isModelHide: true, width: "15rem")]
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// Generate broker ModifiedByEmployerId for publishing 
        /// </summary>
        [ModelField(true, fieldName: nameof(ModifiedByEmployerId), isModelHide: true, width: "15rem")]
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion

    }

    /// <summary>
    /// Entity form. ForeignKey takes the key property's name as a string that the compiler does not
    /// check, so renaming a key in the base requires updating the string here.
    /// </summary>
    public class ModelCommon : ModelCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation properties

        //SubCategory
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// Points at SubCategoryId, a different key from SubcategoryTypeId, so the two subcategory
        /// references can differ.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        //Privacy policy
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consent navigations, each on its own nullable key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        //Action
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        /// <summary>
        /// CurrentCommStatus follows CurrentCommStatusId and is separate from CurrentStatus. The
        /// int CurrentState in the base has no navigation.
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        //ApprovedBy
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Employer approver, set alongside ApprovedByEmployee or instead of it.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        //CreatedBy
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        /// <summary>
        /// Creator employer. Its key is a ModelField property in the base, whereas the approver
        /// keys use ModelForm.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        //ModifiedBy
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Final navigation. ModelCommonDto declares a short-DTO property with the same name for
        /// each of the 18 navigations in this class.
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion

    }

    #region Middle Layer

    /// <summary>
    /// Model, entity dto
    /// </summary>
    public class ModelCommonDto : ModelCommonBase
    {
        #region Navigation properties

        //SubCategory
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        /// <summary>
        /// Both subcategory references share SubCategoryCommonShortDto, one per entity key.
        /// </summary>
        public SubCategoryCommonShortDto? SubCategory { get; set; }

        //PrivacyPolicy
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// ConsentCommonShortDto declares no navigations over ConsentCommonBase, so nested consents
        /// stop the graph at one level.
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        //Action
        public ActionCommonShortDto? Action { get; set; }

        //Event
        public EventCommonShortDto? Event { get; set; }

        //Activity
        public ActivityCommonShortDto? Activity { get; set; }

        //Contract
        public ContractCommonShortDto? Contract { get; set; }

        //Status
        public StatusCommonShortDto? CurrentStatus { get; set; }
        /// <summary>
        /// Status references also use short DTOs, keeping each relation one level deep.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        //ApprovedBy
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        /// <summary>
        /// Approver employer as a short DTO. It can be null independently of ApprovedByEmployee.
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        //CreatedBy
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        /// <summary>
        /// Creator pair in short form, with the same names as the entity navigations.
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        //ModifiedBy
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        /// <summary>
        /// Modifier pair that ends the navigation set. ModelCommonShortDto and ModelCommonModel
        /// below add none of these navigations and carry only base columns.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }


        #endregion
    }

    /// <summary>
    /// Model, short entity dto
    /// </summary>
    public class ModelCommonShortDto : ModelCommonBase
    {
    }

    /// <summary>
    /// Model, entity Model
    /// </summary>
    public class ModelCommonModel : ModelCommonBase
    {
    }

    #endregion
}
