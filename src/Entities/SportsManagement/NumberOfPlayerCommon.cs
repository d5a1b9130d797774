/*
 * Describes a player-count record with minimum and maximum attendees, linked to a subcategory and
 * a level of play. An abstract base holds the scalar columns and the Guid? keys. The entity adds a
 * navigation for each key, and the DTO swaps each navigation for a short DTO. Besides the counts,
 * the base carries scheduling, message-routing, approval, audit and synchronization fields. Most
 * navigations in the entity rely on a key declared in this base, so a key and its navigation must
 * be renamed or removed together.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SportsManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Abstract, so only its four subclasses are created, and all of them share these fields.
    /// </summary>
    public abstract class NumberOfPlayerCommonBase : MainSubCategoryBaseEntity, INumberOfPlayer
    {
         /// <summary>
         /// The getter always returns the same fixed number and the setter discards its value, so
         /// assigning ConsentKey has no effect.
         /// </summary>
         public override int ConsentKey { get => 20231; set { } } 

         public Guid? SubcategoryTypeId { get; set; }
        
        public Guid? LevelOfPlayId { get; set; }
        public string ? ImagePath { get; set; }
        public string ? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        /// <summary>
        /// Both counts default to 0, and nothing in this type ties MinAttendees to MaxAttendees. A
        /// caller that needs Min &lt;= Max has to check it.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// StartDateTime is not nullable, so an unset start reads as DateTime.MinValue, while
        /// EndDateTime may stay null.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime StartDateTime { get; set; }
        [DataType("timestamptz")]
        public DateTime? EndDateTime { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? TimeDuration { get; set; }
        public string? HLCTimeZone { get; set; }
        [DataType("timestamptz")]
        public TimeSpan? Delay { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so a non-null string must be valid JSON or the
        /// database rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// The exchange, routing key, headers, message type, priority, reply queue and persistence
        /// flag are separate nullable fields, so any subset may be set.
        /// </summary>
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
        /// <summary>
        /// ParentCorrelationId and CorrelationId are independent nullable keys, so a record can
        /// link to a parent correlation while having none of its own.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
         public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int stored beside the CurrentStatusId key, and this type does
        /// not keep the two consistent.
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

        //IDataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like Version, SyncId is marked as generated by the database on insert, so read it back
        /// after saving rather than relying on a value assigned in code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
          /// <summary>
          /// Each creator and modifier key here has a navigation of the same stem in
          /// NumberOfPlayerCommon, so that navigation loads only when the key is set.
          /// </summary>
          public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Each navigation is resolved through the key named in its attribute. LevelOfPlay is the link
    /// back to the level-of-play type defined alongside this one.
    /// </summary>
    public class NumberOfPlayerCommon : NumberOfPlayerCommonBase
    {
       
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

         [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

         [ForeignKey("LevelOfPlayId")]
        public ILevelOfPlay? LevelOfPlay { get; set; }
         [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent navigations share IConsent, so swapping their attribute strings would
        /// silently swap which consent each one loads.
        /// </summary>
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
         [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        /// <summary>
        /// The approval navigations sit beside the nullable IsApproved and ApprovedOn fields in the
        /// base, and nothing here requires them to agree.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
         [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Mirrors NumberOfPlayerCommon name for name, holding LevelOfPlay as
    /// LevelOfPlayCommonShortDto, which adds no members to its base.
    /// </summary>
    public class NumberOfPlayerCommonDto : NumberOfPlayerCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public LevelOfPlayCommonShortDto LevelOfPlay { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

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
     /// The short DTO adds nothing to NumberOfPlayerCommonBase. It carries the base's ids but none
     /// of the navigations or nested DTOs that the entity and the full DTO add.
     /// </summary>
     public class NumberOfPlayerCommonShortDto : NumberOfPlayerCommonBase { }
     public class NumberOfPlayerCommonModel : NumberOfPlayerCommonBase { }
}
