/*
 * Defines the scalar columns of an activity in an abstract base and the ActivityCommon entity that
 * adds navigation properties to it. The base covers what the activity runs and when, including
 * start and end times, duration, scheduling fields and a cron expression, as well as routing,
 * correlation, status, approval and synchronization fields. ActivityCommon ties each of its links
 * to a base id column through a ForeignKey attribute, so the id property and the navigation have
 * to keep matching names.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    /// <summary>
    /// Abstract, so only derived classes such as ActivityCommon are created. Many nullable fields
    /// here use null to mean not set, while the non-nullable ones start at their default value.
    /// </summary>
    public abstract class ActivityCommonBase : MainSubCategoryBaseEntity, IActivity, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IScheduleDimension, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IEntityProcessingBase
    {
        #region Properties
        /// <summary>
        /// The getter always returns 29205 and the setter ignores any value, so every activity
        /// reports the same key no matter what is assigned.
        /// </summary>
        public override int ConsentKey { get => 29205; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public string? PreselectedValue { get; set; }
        public OnActivityCompletion OnActivityCompletion { get; set; }
        public bool? IsApparatus { get; set; }
        /// <summary>
        /// Both attendee limits are non-nullable ints that start at 0.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Dependency, Parameters and MethodBody are plain strings whose format is not defined by
        /// this class; AutoRun is a nullable flag kept next to them.
        /// </summary>
        public string? Dependency { get; set; }
        public string? Parameters { get; set; }
        public string? MethodBody { get; set; }
        public bool? AutoRun { get; set; }
        /// <summary>
        /// Unlike ConsentKey above, this key is an ordinary settable int that can differ between
        /// instances.
        /// </summary>
        public int EntityConsentKey { get; set; }
        public bool? IsMainEntity { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// StartDateTime cannot be null, so a new instance starts at DateTime's default value,
        /// while EndDateTime, TimeDuration and Delay are optional.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        public int? NumberOfSlots { get; set; }
        public int? NumberOfShifts { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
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
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        /// <summary>
        /// Year is a required int, while the finer calendar parts such as day, week, hour and
        /// minute are nullable, so a schedule can fix only some of them and leave the rest null.
        /// </summary>
        public int Year { get; set; }
        public int? DayOfYear { get; set; }
        public int? WeekOfYear { get; set; }
        public int? DayOfMonth { get; set; }
        public int? HourOfDay { get; set; }
        public int? MinOfHour { get; set; }
        public bool? IsUnavailable { get; set; }
        public int? Interval { get; set; }
        public int? Occurrence { get; set; }
        public SchedulingFrequency? Frequency { get; set; }
        /// <summary>
        /// The cron expression is stored as a string next to Frequency, Interval and Occurrence;
        /// this class does not check it or reconcile it with those fields.
        /// </summary>
        public string? CronExpression { get; set; }
        public Month? MonthOfYear { get; set; }
        /// <summary>
        /// This property has the same name as its type, System.DayOfWeek. C# resolves the name by
        /// context, so an unqualified DayOfWeek inside this class can mean either the property or
        /// the enum.
        /// </summary>
        public DayOfWeek? DayOfWeek { get; set; }
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// The database assigns Version and SyncId as identity values on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        /// <summary>
        /// Description and Message are each paired with a separate nullable int key, and the text
        /// and the key can be set independently.
        /// </summary>
        public string? Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }

        #endregion Properties

    }

    /// <summary>
    /// The persisted activity entity. Every navigation below has a ForeignKey or
    /// ForeignKeyAttribute naming an id property, and all of those ids except SubCategoryId are
    /// declared in ActivityCommonBase.
    /// </summary>
    public class ActivityCommon : ActivityCommonBase, IMainSubCategoryBaseEntity
    {

        #region Properties
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKeyAttribute("LinkInId")]

        public ILinkingKey? LinkIn { get; set; }
        [ForeignKeyAttribute("LinkOutId")]
        public ILinkingKey? LinkOut { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }
        /// <summary>
        /// Because ActivityCommonBase implements IActivity, this link can point to another activity
        /// record through ActivityId.
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion Properties

    }
};
