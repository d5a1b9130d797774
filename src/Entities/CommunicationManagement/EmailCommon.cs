 /*
  * Defines the stored email record and the three other shapes built on it. EmailCommonBase holds
  * the scalar fields declared for email: addresses, view/read/attachment flags, dates, routing and
  * correlation values, state, approval and audit ids. EmailCommon adds navigation properties, each
  * tied to one of those ids by a ForeignKey attribute. EmailCommonDto puts a short DTO in place of
  * each navigation, under the same name. EmailCommonShortDto and EmailCommonModel add nothing, so
  * a field added to the base appears in all four shapes at once.
  */
 using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Abstract, so only the subclasses below are created; it fixes ConsentKey and declares the
    /// scalar fields they share.
    /// </summary>
    public abstract class EmailCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IEmail
    {
        /// <summary>
        /// The getter always returns 90105 and the empty setter drops any assigned value, so
        /// mapping or deserializing another key into an instance leaves it at 90105.
        /// </summary>
        public override int ConsentKey { get => 90105; set { } }

        public Guid? SubcategoryTypeId { get; set; }
        public Guid? OwnerConsentId { get; set; }
        public Guid? OwnerId { get; set; }

        public string SenderEmailAddress { get; set; }
        public string RecipientEmailAddress { get; set; }
        /// <summary>
        /// These nullable flags have three states, so code that filters on them must treat null
        /// apart from false.
        /// </summary>
        public bool? IsView { get; set; }
        public bool? IsRead { get; set; }
        public bool? IsAttachment { get; set; }
        /// <summary>
        /// SentDate, DeliveredDate, ExpirationTime and ApprovedOn all carry the timestamptz data
        /// type name; a new date field kept in step would carry it too.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? SentDate { get; set; }
        [DataType("timestamptz")]
        public DateTime? DeliveredDate { get; set; }
        public Guid? SubjectMatterConsentId { get; set; }
        public Guid? SubjectMatterId { get; set; }
        public string SubjectMatterName { get; set; }
        /// <summary>
        /// Paired in EmailCommon with the EmailDispatcherConsent navigation, whose name does not
        /// match this id, so the link rests only on the ForeignKey string there.
        /// </summary>
        public Guid? DispatcherConsentId { get; set; }
        public Guid? DispatcherId { get; set; }
        public string Comment { get; set; }
        public int? CommentLingoKey { get; set; }
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        /// <summary>
        /// Not nullable, so an instance that never sets it holds the enum's zero value.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// EF Core maps this string to a PostgreSQL jsonb column, so the database rejects any
        /// stored text that is not valid JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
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
        /// A plain int, unlike the nullable ids around it, so an unset state reads as 0 and not
        /// null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Marked as generated by the database on insert, so EF Core reads Version and SyncId back
        /// from the database after a row is added.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Not nullable, so an unset Timestamp is DateTime.MinValue rather than null; the bool
        /// flags around it default to false.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Creator and modifier are each tracked as a user, an employee and an employer id, and
        /// each id has its own navigation on EmailCommon and short DTO on EmailCommonDto.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation names its id by a ForeignKey string, not nameof, so renaming an id in
    /// EmailCommonBase without updating the matching string here breaks that link without a compile
    /// error.
    /// </summary>
    public class EmailCommon : EmailCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("OwnerConsentId")]
        public IConsent OwnerConsent { get; set; }
        [ForeignKey("SubjectMatterConsentId")]
        public IConsent SubjectMatterConsent { get; set; }
        /// <summary>
        /// EF Core's naming convention would look for an EmailDispatcherConsentId property; the
        /// attribute's string is what ties this navigation to DispatcherConsentId.
        /// </summary>
        [ForeignKey("DispatcherConsentId")]
        public IConsent EmailDispatcherConsent { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        /// <summary>
        /// Employee and employer approvers are separate ids with separate navigations, so an
        /// approval may fill either, both or neither; nothing here forces exactly one.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }
    /// <summary>
    /// Holds the base fields plus each related record as a short DTO, under the same property name
    /// EmailCommon uses for its navigation; unlike EmailCommon it does not implement
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class EmailCommonDto : EmailCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public ConsentCommonShortDto OwnerConsent { get; set; }
        public ConsentCommonShortDto SubjectMatterConsent { get; set; }
        /// <summary>
        /// Named after the entity navigation, not the DispatcherConsentId field, so the DTO and
        /// entity names stay parallel.
        /// </summary>
        public ConsentCommonShortDto EmailDispatcherConsent { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it holds only the base fields and none of the nested related records
    /// EmailCommonDto carries.
    /// </summary>
    public class EmailCommonShortDto : EmailCommonBase
    {
    }

    /// <summary>
    /// Also empty, so its fields are exactly those of EmailCommonBase, and it differs from
    /// EmailCommonShortDto only by type.
    /// </summary>
    public class EmailCommonModel : EmailCommonBase
    {
    }
}
