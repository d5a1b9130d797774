/*
 * Defines a scheduled object record as an abstract base of scalar columns,
 * ObjectSchedulerCommonBase, plus one entity class, ObjectSchedulerCommon. The entity adds
 * interface-typed navigations, each bound to a base column with [ForeignKey]. The base mirrors
 * ActionSchedulerCommonBase's consent, message, correlation, approval and audit fields. It drops
 * the message-text, delivery and form fields and adds attendee limits and a schedule date.
 * ConsentKey is fixed per type, so every instance reports the same value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.UiManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.QuartzManagement
{
    public abstract class ObjectSchedulerCommonBase : MainSubCategoryBaseEntity, IObjectScheduler
    {

        /// <summary>
        /// Returns 29106 for every instance and discards any assignment, so this type's key differs
        /// from the action scheduler's 29119.
        /// </summary>
        public override int ConsentKey
        {
            get => 29106;
            set { }
        }


        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Key for the ScheduleDate navigation, a link the action scheduler does not have.
        /// </summary>
        public Guid? ScheduleDateId { get; set; }

        /// <summary>
        /// MaxAttendees and MinAttendees are plain ints with no range check in this class. Both
        /// read 0 when unset, and a minimum above the maximum is stored as given.
        /// </summary>
        public int MaxAttendees { get; set; }

        public Guid? ScheduleIntervalId { get; set; }

        public int MinAttendees { get; set; }

        public int NumberOfOccurrence { get; set; }

        public SchedulingFrequency? Frequency { get; set; }


        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }


        public int CurrentState { get; set; }

        /// <summary>
        /// Nullable, so null, false and true are three separate states. A test of == true treats
        /// null the same as false.
        /// </summary>
        public bool? IsObjectScheduler { get; set; }

        public bool? IsRecurring { get; set; }


        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }


        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so any non-null string saved here must parse as
        /// JSON.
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

        /// <summary>
        /// The only message field with a time; it is nullable, so a message with no expiry stores
        /// null.
        /// </summary>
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
        /// Version and SyncId are generated by the database on insert. Entity Framework writes the
        /// assigned values back to the entity after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so a record saved without setting it carries DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

    }

    /// <summary>
    /// Several links share an interface: two ISubCategory, three IConsent, three IEmployee, three
    /// IEmployer and two IUser. The explicit key names in [ForeignKey] are what tell them apart.
    /// </summary>
    public class ObjectSchedulerCommon : ObjectSchedulerCommonBase, IMainSubCategoryBaseEntity
	{
    
        
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// This key name capitalizes the C (SubCategoryId), unlike SubcategoryTypeId above; the
        /// attribute string must match the property name exactly.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// The one navigation here with no counterpart on ActionSchedulerCommon.
        /// </summary>
        [ForeignKey("ScheduleDateId")]
        public IScheduleDate ScheduleDate { get; set; }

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
}
