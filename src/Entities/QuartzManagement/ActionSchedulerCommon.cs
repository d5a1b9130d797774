/*
 * Defines one scheduled action record in four shapes that all derive from a single abstract base
 * of scalar columns. ActionSchedulerCommonBase holds the keys, flags, message fields, correlation
 * ids, approval data and audit stamps. ActionSchedulerCommon adds interface-typed navigations,
 * each bound to one of those keys through [ForeignKey]. ActionSchedulerCommonDto replaces each
 * navigation with a short DTO under the same name, and the short DTO and model add nothing.
 * Because every shape inherits the same base, a column added there appears in all four at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.QuartzManagement
{
    public abstract class ActionSchedulerCommonBase : MainSubCategoryBaseEntity,
        IActionScheduler
    {
           

        /// <summary>
        /// The getter returns the same fixed value for every instance, and the empty setter
        /// discards any assignment. Setting ConsentKey to another number and reading it back still
        /// yields 29119. ObjectSchedulerCommonBase follows the same pattern with its own value.
        /// </summary>
        public override int ConsentKey
        {
            get => 29119;
            set { }
        }



        /// <summary>
        /// Nullable key for the SubcategoryType navigation on ActionSchedulerCommon. It is separate
        /// from SubCategoryId even though both navigations point at ISubCategory.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }

        public Guid? FormId { get; set; }

        public string MetaMessage { get; set; }

        public int? MetaMessageLingoKey { get; set; }

        /// <summary>
        /// Nullable flags like this one and IsMessageRead have three states, and null is distinct
        /// from false. A test of IsDelivered == false therefore skips records where the flag was
        /// never set.
        /// </summary>
        public bool? IsDelivered { get; set; }

        public bool? IsMessageRead { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        /// <summary>
        /// Non-nullable enum, so an unset value is the enum's zero member rather than null.
        /// </summary>
        public InfographicType Infographic { get; set; }

        public int CurrentState { get; set; }

        public bool? IsRecurring { get; set; }

        /// <summary>
        /// Plain int beside the nullable IsRecurring and Frequency, so it reads 0 when unset.
        /// Nothing in this class ties its value to IsRecurring.
        /// </summary>
        public int NumberOfOccurrence { get; set; }

        public SchedulingFrequency? Frequency { get; set; }

        public Guid? ScheduleIntervalId { get; set; }


        /// <summary>
        /// The three *Before times line up by name with the IsNotification, IsActivity and IsForm
        /// flags below. This class does not require a time to be present when its flag is true.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? NotificationBefore { get; set; }

        [DataType("timestamptz")]
        public DateTime? ActivityBefore { get; set; }

        [DataType("timestamptz")]
        public DateTime? FormBefore { get; set; }

        public bool? IsNotification { get; set; }

        public bool? IsActivity { get; set; }

        public bool? IsForm { get; set; }

        /// <summary>
        /// Each subject (proposer, transaction, object) has both a consent key and a raw id. Only
        /// the consent keys get navigations on ActionSchedulerCommon; ProposerId, TransactionId and
        /// ObjectId stay bare Guids.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so a non-null value must parse as JSON or the
        /// database rejects the save. Headers below is an ordinary string column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }


        /// <summary>
        /// ExchangeName through ExpirationTime describe an outgoing message (exchange, routing key,
        /// headers, type, priority, reply queue, persistence and expiry) as plain columns, with no
        /// navigation among them.
        /// </summary>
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

        /// <summary>
        /// ParentCorrelationId, CorrelationId and TrackingNumber have no navigation. Nothing in the
        /// model checks that a parent id refers to an existing record.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }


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
        /// Version and SyncId are both marked as generated by the database on insert. Entity
        /// Framework reads the assigned values back into the entity after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, and it lacks the timestamptz marking the other times carry. If it is never
        /// assigned, it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// Audit keys cover three kinds of actor (user, employee and employer) for both creation
        /// and modification. Each key has its own navigation on ActionSchedulerCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

     
    }

    /// <summary>
    /// This entity has several links to the same interface: two ISubCategory, three IConsent, three
    /// IEmployee, three IEmployer and two IUser. The key name in each [ForeignKey] is what keeps
    /// those links apart.
    /// </summary>
    public class ActionSchedulerCommon : ActionSchedulerCommonBase, IMainSubCategoryBaseEntity

    {
        
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// Note the spelling: this link uses SubCategoryId with a capital C, while SubcategoryType
        /// uses SubcategoryTypeId. Each attribute string must match its key property name exactly.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("FormId")]
        public IForm Form { get; set; }

        [ForeignKey("ScheduleIntervalId")]
        public IScheduleInterval ScheduleInterval { get; set; }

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
    /// Carries every base column plus the related records as short DTOs, named like the entity's
    /// navigations. It has no [ForeignKey] attributes, so whatever builds the DTO fills these
    /// objects, and a null here does not mean the matching key is null.
    /// </summary>
    public class ActionSchedulerCommonDto : ActionSchedulerCommonBase

    {

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public FormCommonShortDto Form { get; set; }

        public ScheduleIntervalCommonShortDto ScheduleInterval { get; set; }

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
    /// Adds nothing to the base, so it carries only scalar columns and keys, with no related
    /// objects.
    /// </summary>
    public class ActionSchedulerCommonShortDto : ActionSchedulerCommonBase
    {

    }

    /// <summary>
    /// Same content as ActionSchedulerCommonShortDto but a distinct type, so one cannot be passed
    /// where the other is expected.
    /// </summary>
    public class ActionSchedulerCommonModel : ActionSchedulerCommonBase
    {

    }
}
