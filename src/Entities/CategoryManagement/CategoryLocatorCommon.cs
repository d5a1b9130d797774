/*
 * Defines the category-locator record in the same four shapes as the category record: an abstract
 * base with every scalar column, a persisted entity with interface navigations, a full DTO with
 * short DTO navigations, and a short DTO and model that add nothing. The base ties a locator to
 * one category through CategoryId and carries consent, routing, approval, synchronization and
 * audit fields with a fixed ConsentKey. Compared with the category base it has no parent, model,
 * link or keyword-vector columns, and it adds producer, distributor, retailer and customer flags.
 */
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using MongoDB.Bson.Serialization.Attributes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using System;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    /// <summary>
    /// Abstract root for the locator shapes; a column added here appears in the entity, both DTOs
    /// and the model at once.
    /// </summary>
    public abstract class CategoryLocatorCommonBase : MainSubCategoryBaseEntity,ICategoryLocator
    {
        /// <summary>
        /// The getter returns the constant on every call and the setter ignores its input, so
        /// assigning 1 and reading back gives 20705, a value that always differs from the category
        /// base's 20704.
        /// </summary>
        public override int ConsentKey
        {
            get
            {
                return 20705;
            }
            set
            {
            }
        }
        #region CategoryLocator
        /// <summary>
        /// Nullable link to one category; null leaves the locator without a category, and
        /// CategoryLocatorCommon binds Category to this key.
        /// </summary>
        public Guid? CategoryId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        #endregion
        #region ConsentCommon
        /// <summary>
        /// Column(TypeName = "jsonb") maps this string to a PostgreSQL jsonb column, so the stored
        /// text must be valid JSON; ExtendedData below is mapped the same way.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        #endregion
        #region TransitRoute
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion
        #region Accountance
        public int? AccountingKey { get; set; }
        #endregion
        #region Correlation
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        #endregion
        #region Tracking 
        public Guid? TrackingNumber { get; set; }
        #endregion
        #region AcgTransition
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        #endregion
        #region ProprietorType
        /// <summary>
        /// Eight nullable flags, each independently null, false or true; nothing in this type stops
        /// several being true at once.
        /// </summary>
        public bool? IsProducer { get; set; }
        public bool? IsDistributor { get; set; }
        public bool? IsRetailer { get; set; }
        public bool? IsCustomer { get; set; }
        public bool? IsSystem { get; set; }
        public bool? IsTrader { get; set; }
        public bool? IsSponsor { get; set; }
        public bool? IsPublicBody { get; set; }
        #endregion
        #region HandleState   
        /// <summary>
        /// Non-nullable int, so a new locator starts at state 0 unless set, while the two status
        /// keys beside it start null.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        #endregion
        #region PaperWork
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        #endregion
        #region Approval
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion
        #region 
        /// <summary>
        /// DatabaseGenerated(Identity) has the database produce this value on insert and Entity
        /// Framework read it back after saving; SyncId below is marked the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        #endregion
        #region DataSynchronization
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable DateTime with no initializer, so it holds DateTime.MinValue until assigned.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion
        #region EmployeeRegistration
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion
        /// <summary>
        /// Initializers run for every subclass instance, so each new locator entity or DTO starts
        /// with WizLoop, MergeComponent and MultiView unless overwritten.
        /// </summary>
        public NextNode NextNode { get; set; } = NextNode.WizLoop;
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
        /// <summary>
        /// Protected and parameterless, so only derived types construct the base and every field
        /// starts at its default or the initializer above.
        /// </summary>
        protected CategoryLocatorCommonBase() { }
    }
    /// <summary>
    /// Persisted entity shape: each navigation is typed by an interface and tied by ForeignKey to
    /// the key of the same stem, e.g. Category to CategoryId.
    /// </summary>
    public class CategoryLocatorCommon : CategoryLocatorCommonBase
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        /// <summary>
        /// Reaches the category through ICategory, so any type implementing that interface, such as
        /// CategoryCommon, can stand here.
        /// </summary>
        [ForeignKey("CategoryId")]
        public ICategory Category { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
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
    /// Transfer shape with the same navigation names as CategoryLocatorCommon but short DTO types
    /// in place of interfaces.
    /// </summary>
    public class CategoryLocatorCommonDto : CategoryLocatorCommonBase
    {
        public SubCategoryCommonShortDto SubCategory { get; set; }
        /// <summary>
        /// CategoryCommonShortDto holds every category base scalar but no navigations, so the
        /// embedded category never nests further records.
        /// </summary>
        public CategoryCommonShortDto Category { get; set; }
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
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds nothing to the base, so it carries every locator scalar field but no related records.
    /// </summary>
    public class CategoryLocatorCommonShortDto : CategoryLocatorCommonBase
    { }
    /// <summary>
    /// Declares no members, so its content is exactly the base's and it differs only in type.
    /// </summary>
    public class CategoryLocatorCommonModel : CategoryLocatorCommonBase
    {
    }
}
