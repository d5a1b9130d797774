/*
 * Describes an SMS record. SMSCommonBase holds the scalar data: media, sender and receiver
 * numbers, read and delivery flags, subject and dispatcher references, message routing and
 * correlation values, approval and sync fields, and audit keys. SMSCommon adds the navigation
 * properties that join those keys to related entities. SMSCommonDto carries the same relations as
 * short DTOs, while SMSCommonShortDto and SMSCommonModel add nothing to the base. Every key the
 * base declares is a nullable Guid, so any relation may be absent. CurrentState, Certification,
 * Infographic, the sync values and the broadcast flags are non-nullable and always hold a value.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Abstract, so only the derived entity, DTO, short DTO and model are instantiated; all four
    /// share these fields and the fixed ConsentKey.
    /// </summary>
    public abstract class SMSCommonBase : MainSubCategoryBaseEntity, ISMS
    {

        /// <summary>
        /// The getter always returns 90102 and the setter discards its value, so any assignment,
        /// including one from a mapper or deserializer, leaves every SMS instance reporting the
        /// same key.
        /// </summary>
        public override int ConsentKey { get { return 90102; } set { } }


        /// <summary>
        /// Key for the SubcategoryType navigation in SMSCommon; it is nullable, so an SMS need not
        /// name a subcategory type.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }


        //Media
        public string? SMSMedia { get; set; }
        /// <summary>
        /// SMSMediaKey is a separate string beside SMSMedia; nothing here ties the two together or
        /// requires both to be set.
        /// </summary>
        public string? SMSMediaKey { get; set; }

        //communication
        public string? SenderNumber { get; set; }
        /// <summary>
        /// Sender and receiver numbers are free strings, with no format or length rule in this
        /// type.
        /// </summary>
        public string? ReceiverNumber { get; set; }

        //communication controle 
        public bool? IsView { get; set; }
        /// <summary>
        /// IsView, IsRead and IsAttachment are nullable, so each has three states: true, false and
        /// not recorded.
        /// </summary>
        public bool? IsRead { get; set; }
        public bool? IsAttachment { get; set; }

        /// <summary>
        /// SentDate and DeliveredDate are set independently and either may be null, so a record can
        /// carry a delivery time with no send time.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? SentDate { get; set; }

        [DataType("timestamptz")]
        public DateTime? DeliveredDate { get; set; }

        //subject
        public Guid? SubjectMatterConsentId { get; set; }
        /// <summary>
        /// SubjectMatterId has no navigation in SMSCommon; only SubjectMatterConsentId is joined,
        /// to an IConsent.
        /// </summary>
        public Guid? SubjectMatterId { get; set; }
        /// <summary>
        /// SubjectMatterName is stored as its own text, and nothing here keeps it in step with the
        /// item behind SubjectMatterId.
        /// </summary>
        public string? SubjectMatterName { get; set; }

        //dispather
        public Guid? DispatcherConsentId { get; set; }
        /// <summary>
        /// Only DispatcherConsentId gets a navigation, named EmailDispatcherConsent in SMSCommon;
        /// DispatcherId stays a bare key.
        /// </summary>
        public Guid? DispatcherId { get; set; }

        //Comment
        public string? Comment { get; set; }
        /// <summary>
        /// CommentLingoKey is an int kept apart from the Comment text; nothing here links or checks
        /// the pair.
        /// </summary>
        public int? CommentLingoKey { get; set; }

        //mediabucket
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        /// <summary>
        /// Infographic is a non-nullable enum, so a new record holds the enum's default value until
        /// one is assigned.
        /// </summary>
        public InfographicType Infographic { get; set; }

        //proposer consent 
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// As with subject and dispatcher, the proposer, transaction and object groups each pair a
        /// consent key, which SMSCommon joins to an IConsent, with an id that has no navigation.
        /// </summary>
        public Guid? ProposerId { get; set; }

        //transaction consent
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        //object consent
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL jsonb, so the database rejects text that is not valid JSON; null is
        /// allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        //masstransit
        public string? ExchangeName { get; set; }
        /// <summary>
        /// The routing fields are plain stored values; nothing in these classes reads them or sends
        /// a message.
        /// </summary>
        public string? RoutingKey { get; set; }
        /// <summary>
        /// Headers is a single string, so all headers have to be packed into one text value by
        /// whatever writes it.
        /// </summary>
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        /// <summary>
        /// Priority is a nullable int with no range enforced here.
        /// </summary>
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// ExpirationTime is only stored; nothing here compares it with the current time or removes
        /// expired records.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //correlation
        public int? AccountingKey { get; set; }
        /// <summary>
        /// ParentCorrelationId and CorrelationId have no navigations, so a parent-child link
        /// between records exists only through matching values.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        //action event activity contract currentstatus
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int with no navigation, unlike CurrentStatusId and
        /// CurrentCommStatusId, which SMSCommon joins to IStatus and ICommStatus.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //Approbation
        //consents nature of certification
        public Certification Certification { get; set; }
        /// <summary>
        /// Certification is a non-nullable enum while IsRequisite and IsApproved are nullable, so
        /// approval can be unrecorded while certification always has a value.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        /// <summary>
        /// ApprovedOn and the two approver keys are independent of IsApproved; nothing here
        /// requires them to be set together.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //data sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version above it, SyncId is marked as a database-generated identity, so the
        /// database assigns its value on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// IsBroadcast, IsDownload and IsDeltaServe are non-nullable, so they read false until set,
        /// unlike the nullable flags above.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is a non-nullable DateTime without the timestamptz tag the other dates carry;
        /// when unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //user
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        //employee employer
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }

    /// <summary>
    /// Binds each key from SMSCommonBase to a related entity. The ForeignKey strings must match the
    /// key property names exactly, because the compiler does not check them.
    /// </summary>
    public class SMSCommon : SMSCommonBase, IMainSubCategoryBaseEntity
    {

        //Sub-category
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId is not among the keys SMSCommonBase declares, so this link depends on a
        /// property of that name higher in the inheritance chain.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }


        //subject consent
        [ForeignKey("SubjectMatterConsentId")]
        public IConsent SubjectMatterConsent { get; set; }

        //dispatcher consent
        [ForeignKey("DispatcherConsentId")]
        public IConsent EmailDispatcherConsent { get; set; }

        //proposer consent 
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        //transaction consent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        //object consent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        //Action
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        //commStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        //Employee
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        //Employer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }


        #region defaults

        //User
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// Modifier links mirror the creator links on their own keys, so the creator and the
        /// modifier may be different kinds of party.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        //Employee
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        //Employer
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        //Employee
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        //Employer
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion defaults

    }

    /// <summary>
    /// Uses the same relation names as SMSCommon, including EmailDispatcherConsent, but each one is
    /// a short DTO, and the class does not implement IMainSubCategoryBaseEntity.
    /// </summary>
    public class SMSCommonDto : SMSCommonBase
    {

        //Subcategory
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }


        //subject consent
        public ConsentCommonShortDto SubjectMatterConsent { get; set; }

        //dispatcher consent
        public ConsentCommonShortDto EmailDispatcherConsent { get; set; }

        //proposer consent 
        public ConsentCommonShortDto ProposerConsent { get; set; }

        //transaction consent
        public ConsentCommonShortDto TransactionConsent { get; set; }

        //object consent
        public ConsentCommonShortDto ObjectConsent { get; set; }

        //Action
        public ActionCommonShortDto Action { get; set; }

        //Event
        public EventCommonShortDto Event { get; set; }

        //Activity
        public ActivityCommonShortDto Activity { get; set; }

        //Contract
        public ContractCommonShortDto Contract { get; set; }

        //Status
        public StatusCommonShortDto CurrentStatus { get; set; }

        //commStatus
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        //Employee
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }


        #region defaults

        //User
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        //Employee
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        //Employee
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        //Employer
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion defaults

    }

    /// <summary>
    /// Adds no members; it carries only the SMSCommonBase fields with no related items.
    /// </summary>
    public class SMSCommonShortDto : SMSCommonBase
    {

    }

    /// <summary>
    /// Also identical to SMSCommonBase; only the type name separates it from SMSCommonShortDto.
    /// </summary>
    public class SMSCommonModel : SMSCommonBase
    {
    }

}
