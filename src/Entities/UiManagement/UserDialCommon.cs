/*
 * Models a user dial at three levels: an abstract base with its persisted fields and defaults, an
 * entity that ties each foreign-key Guid to a navigation property through ForeignKey attributes,
 * and DTO, short DTO and model types for outside use. The DTO replaces each entity navigation with
 * a short DTO of the related type, while the short DTO and model add nothing and carry only the
 * base's columns. Display data for the dial is held in the jsonb UserDialUi, with the slice count
 * stored beside it.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Enums;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.UiManagement
{
    public abstract class UserDialCommonBase : MainSubCategoryBaseEntity, IUserDial
    {
        #region Additional Props
        /// <summary>
        /// Always reports ConsentList.UserDial as an int; the empty setter silently drops any
        /// assigned value, so loading or binding cannot change the key.
        /// </summary>
        public override int ConsentKey { get { return (int)ConsentList.UserDial; } set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// These nullable flags start as null rather than false, so an unset row can be told apart
        /// from one explicitly marked no.
        /// </summary>
        public bool? IsPointOfSale { get; set; } = null;
        public bool? IsPointOfPurchase { get; set; } = null;
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; } = InfographicType.Relative;
        /// <summary>
        /// Stored as PostgreSQL jsonb, so the database rejects a non-null value that is not valid
        /// JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string UserDialUi { get; set; }
        /// <summary>
        /// Plain int with no initializer, so a new dial has 0 slices until set; nothing here checks
        /// it against the contents of UserDialUi.
        /// </summary>
        public int NoOfSlice { get; set; }
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// The new modifier gives this class its own nullable ProposerId; the same applies to
        /// TransactionId and ObjectId below. Code holding the object as its base type sees the base
        /// member instead.
        /// </summary>
        public new Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public new Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public new Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        /// <summary>
        /// Kept as a plain string column, unlike ExtendedData, so no JSON check is made on it.
        /// </summary>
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
        /// Each role flag is independent and nullable; nothing here makes them exclusive, so one
        /// dial may be marked with several roles at once.
        /// </summary>
        public bool? IsProducer { get; set; } = null;
        public bool? IsDistributor { get; set; } = null;
        public bool? IsRetailer { get; set; } = null;
        public bool? IsCustomer { get; set; } = null;
        public bool? IsSystem { get; set; } = null;
        public bool? IsTrader { get; set; } = null;
        public bool? IsSponsor { get; set; } = null;
        public bool? IsPublicBody { get; set; } = null;
        /// <summary>
        /// New rows start in the Original state. It is stored as int, so the StateCode numbers must
        /// not be renumbered once rows exist.
        /// </summary>
        public int CurrentState { get; set; } = (int)StateCode.Original;
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; } = Certification.Raw;
        public bool? IsRequisite { get; set; } = null;
        public bool? IsApproved { get; set; } = null;
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// EF Core treats Version and SyncId as set by the database when the row is inserted, so
        /// their initializers only fill objects that have not been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = Constants.DefaultVersion;
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; } = Constants.DefaultSyncId;
        public bool IsBroadcast { get; set; } = Constants.DefaultIsBroadcast;
        public DateTime Timestamp { get; set; } = Constants.DefaultTimestamp;
        public bool IsDownload { get; set; } = Constants.DefaultIsDownload;
        public bool IsDeltaServe { get; set; } = Constants.DefaultIsDeltaServe;
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; } = null;
        public Guid? ModifiedByEmployerId { get; set; } = null;
        #endregion
    }
    /// <summary>
    /// Adds the navigation properties; each ForeignKey attribute names the Guid property that holds
    /// the key, so EF Core pairs the navigation with that column instead of inferring one.
    /// </summary>
    public class UserDialCommon : UserDialCommonBase, IMainSubCategoryBaseEntity
    {
        #region Additional Props
        /// <summary>
        /// Two navigations point at ISubCategory, and their distinct key names keep
        /// SubcategoryTypeId and SubCategoryId as separate relationships; SubCategoryId is not
        /// declared in UserDialCommonBase itself.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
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
        /// Approval, creation and modification each link both an employee and an employer, through
        /// six separate keys that may all be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion
    }
    /// <summary>
    /// Mirrors UserDialCommon with short DTOs in place of the entity interfaces, and carries no
    /// ForeignKey attributes.
    /// </summary>
    public class UserDialCommonDto: UserDialCommonBase
    {
        #region Additional Props
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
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
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }
    #region Common Short DTO
    /// <summary>
    /// Adds nothing, so it carries only the base class fields and no related records.
    /// </summary>
    public class UserDialCommonShortDto: UserDialCommonBase
    {
    }
    #endregion
    #region Common Model
    public class UserDialCommonModel : UserDialCommonBase
    {
    }
    #endregion
}
