/*
 * Defines the user body-weight record in four shapes over one abstract base of scalar values.
 * UserBodyWeightCommonBase holds the measurement fields, such as scale reference, unit and weight,
 * together with the consent, messaging, workflow, approval and audit fields used by the
 * labour-force record. UserBodyWeightCommon links each id to a navigation through ForeignKey, and
 * UserBodyWeightCommonDto carries short DTOs under the same names. The short DTO and model add
 * nothing, so a scalar added to the base appears in all four shapes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CompanyManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    /// <summary>
    /// Abstract, so it is never created directly; concrete shapes meet IUserBodyWeight through
    /// these inherited members.
    /// </summary>
    public abstract class UserBodyWeightCommonBase : MainSubCategoryBaseEntity, IUserBodyWeight
    {
        /// <summary>
        /// Not mapped. The getter always returns the fixed number 30401, and the empty setter
        /// discards assignments, so every instance reports that key.
        /// </summary>
        [NotMapped]
        public override int ConsentKey { get { return 30401; } set { } }

        /// <summary>
        /// Company and user ids are nullable, so a weight row may exist without either link.
        /// </summary>
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CompanyId { get; set; }
        public Guid? UserId { get; set; }

        public string? BarcodeValue { get; set; }

        /// <summary>
        /// Unlike the other ids, this Guid is non-nullable, so under entity mapping conventions the
        /// link to a scale base is required and every row must carry one.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// ScaleUnit is a non-nullable int that starts at 0 on a new instance, while UnitValue
        /// below may be null when unset.
        /// </summary>
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        
        /// <summary>
        /// Nullable decimal, so null means no weight was recorded, and decimal keeps stored digits
        /// exact instead of rounding them as binary floating types do.
        /// </summary>
        public decimal? Weight { get; set; }
        
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Saved to a PostgreSQL jsonb column, so the database rejects text that is not valid JSON;
        /// in code it stays an unchecked string.
        /// </summary>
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

        /// <summary>
        /// Non-nullable, so each record has a state value, 0 on a new instance.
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
        /// Database-generated on insert, so a value set in code is not sent when adding a row.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Filled in by the database on insert, like Version.
        /// </summary>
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
    }
    /// <summary>
    /// Entity shape. Along with the shared consent, workflow and audit links, it adds Company, User
    /// and ScaleBase, each tied by ForeignKey to its id in the base.
    /// </summary>
    public class UserBodyWeightCommon : UserBodyWeightCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("CompanyId")]
        public ICompany? Company { get; set; }
        [ForeignKey("UserId")]
        public IUser? User { get; set; }
        /// <summary>
        /// The navigation is nullable because it stays null until the related row is loaded or
        /// assigned, even though ScaleBaseId itself always holds a value.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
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
    }
    /// <summary>
    /// Transfer shape that mirrors the entity's navigations with short DTOs of the same names, so
    /// the related company, user and scale arrive as summaries next to their ids.
    /// </summary>
    public class UserBodyWeightCommonDto : UserBodyWeightCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CompanyCommonShortDto Company { get; set; }
        public UserCommonShortDto User { get; set; }
        public ScaleBaseCommonShortDto ScaleBase { get; set; }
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
    /// Adds no members; it and the model below carry only the base scalars.
    /// </summary>
    public class UserBodyWeightCommonShortDto : UserBodyWeightCommonBase
    {

    }
    public class UserBodyWeightCommonModel : UserBodyWeightCommonBase { }
}
