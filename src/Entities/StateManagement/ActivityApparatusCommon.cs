/*
 * Defines the scalar columns of an activity apparatus record in an abstract base, then four
 * classes built on it. ActivityApparatusCommon is the entity that adds navigation properties, each
 * tied to one of the base's id columns by a ForeignKey attribute. ActivityApparatusCommonDto
 * carries the same links as short DTO types, while the ShortDto and Model classes keep only the
 * base columns. Any column added to the base therefore appears in all four classes, but a new link
 * has to be added to the entity and the DTO separately.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    /// <summary>
    /// Holds every scalar column shared by the entity and its DTOs, grouped by the interfaces it
    /// implements: routing, correlation, status, approval, synchronization and creator fields.
    /// Nullable Guid ids mean a link is optional, and null means no linked record.
    /// </summary>
    public abstract class ActivityApparatusCommonBase : MainSubCategoryBaseEntity, IActivityApparatus, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase, IEntityProcessingBase
    {
        #region Properties
        /// <summary>
        /// The getter always returns the ConsentList.ActivityApparatus value and the setter
        /// discards its input, so the key is fixed for this type and an assignment, including one
        /// made during mapping or deserialization, has no effect.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.ActivityApparatus; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? ApparatusConsentId { get; set; }
        public Guid? ApparatusId { get; set; }
        /// <summary>
        /// A non-nullable int, so it is 0 on a new instance until something sets it.
        /// </summary>
        public int NumberOfApparatus { get; set; }
        public Guid? LinkInId { get; set; }
        public Guid? LinkOutId { get; set; }
        /// <summary>
        /// Pairs free text with a separate int key, and either one can be null on its own.
        /// </summary>
        public string? LinkingMessage { get; set; }
        public int? LinkingMessageLingoKey { get; set; }
        public string? ImagePath { get; set; }
        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so whatever string is saved must be valid JSON or
        /// the database refuses the write; null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? Data { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        /// <summary>
        /// These fields describe how a message about this record is routed: exchange, routing key,
        /// headers as a single string, message type, priority, reply queue, persistence flag and
        /// expiry. All of them are nullable, so none is required.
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
        /// The correlation ids and the tracking number link this record to related work and are all
        /// optional.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Unlike the status ids next to it, this state is a plain int that cannot be null and is 0
        /// by default.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval fields are independent nullable values, so IsApproved, ApprovedOn and the
        /// approver ids can be set in any combination; this class does not keep them consistent.
        /// </summary>
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Both Version and SyncId are marked as database-generated identity values, so the
        /// database assigns them on insert, and code should read them back after saving rather than
        /// set them.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Properties

    }

    /// <summary>
    /// The persisted entity: it adds navigation properties for the base's ids, including the
    /// apparatus consent, the link-in and link-out keys, and the users who created or changed the
    /// record.
    /// </summary>
    public class ActivityApparatusCommon : ActivityApparatusCommonBase, IMainSubCategoryBaseEntity
    {

        #region Properties
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("ApparatusConsentId")]
        public IConsent? ApparatusConsent { get; set; }
        /// <summary>
        /// ForeignKeyAttribute is the same attribute as ForeignKey, since C# allows the Attribute
        /// suffix to be left off. The blank line below does not detach it from the property that
        /// follows.
        /// </summary>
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
        #endregion Properties
    }

    /// <summary>
    /// Exposes the same links as ActivityApparatusCommon, using short DTO types such as
    /// UserCommonShortDto in place of the entity interfaces. Each one stays null unless the code
    /// that builds the DTO fills it.
    /// </summary>
    public class ActivityApparatusCommonDto : ActivityApparatusCommonBase
    {

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ConsentCommonShortDto? ApparatusConsent { get; set; }
        public LinkingKeyCommonShortDto? LinkIn { get; set; }
        public LinkingKeyCommonShortDto? LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Has an empty body, so it carries only the base columns and none of the links; the Model
    /// class below is built the same way.
    /// </summary>
    public class ActivityApparatusCommonShortDto : ActivityApparatusCommonBase
    { }

    public class ActivityApparatusCommonModel : ActivityApparatusCommonBase
    { }

}
