/*
 * Defines a purchase pool record in four shapes that share one abstract base of scalar columns.
 * The base holds ids, quantities, messaging fields, and approval and audit values.
 * PurchasePoolCommon adds navigation references through ForeignKey attributes that name those base
 * id properties. PurchasePoolCommonDto carries the same references under the same names as short
 * DTOs. The ShortDto and Model classes add nothing, so they carry only the base scalars, and a
 * column added or renamed in the base appears in all four shapes at once.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PoolManagement
{
    #region PurchasePoolCommon
    /// <summary>
    /// Holds every scalar value shared by the entity and its DTO shapes; it declares no logic, so
    /// counts, ranges and flags are stored exactly as assigned and nothing here checks them against
    /// each other.
    /// </summary>
    public abstract class PurchasePoolCommonBase : MainSubCategoryBaseEntity, IPurchasePool
    {
        /// <summary>
        /// The getter always returns the same fixed number and the empty setter discards any
        /// assignment, so every purchase pool reports one ConsentKey whatever is written to it;
        /// PurchasePoolDetailCommonBase returns a different fixed number.
        /// </summary>
        public override int ConsentKey { get => 19407; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? WarehouseId { get; set; }
        public string? BarcodeValue { get; set; }
        /// <summary>
        /// Unlike the other reference ids this Guid is not nullable, so under EF Core conventions
        /// the ScaleBase relation it backs is required, and a new instance holds Guid.Empty until
        /// it is set.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        /// <summary>
        /// Both bounds are optional and no code here compares them, so a minimum of 5 with a
        /// maximum of 2 is saved unchanged.
        /// </summary>
        public decimal? ScaleBaseMinValue { get; set; }
        public decimal? ScaleBaseMaxValue { get; set; }
        /// <summary>
        /// These five counters are independent ints with no derivation between them:
        /// ComputedStockQuantity 10 with UnderStockQuantity 3 and ShortOfStockQuantity 0 is stored
        /// as written, and nothing recomputes one from another.
        /// </summary>
        public int ComputedStockQuantity { get; set; }
        public int PORequestedQuantity { get; set; }
        public int ManualRequestQuantity { get; set; }
        public int UnderStockQuantity { get; set; }
        public int ShortOfStockQuantity { get; set; }
        /// <summary>
        /// Both attendee limits are non-nullable and start at 0 on a new instance; the order of max
        /// and min is not enforced here.
        /// </summary>
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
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
        /// Column TypeName maps this string to a PostgreSQL jsonb column, so a non-null value must
        /// parse as JSON or the database rejects the write, while null is stored as SQL NULL.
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
        /// <summary>
        /// A DataType with a custom string is DataAnnotations metadata, unlike the Column TypeName
        /// on ExtendedData, which is the attribute EF Core reads for a column's store type.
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
        /// <summary>
        /// CurrentState is a plain int kept beside CurrentStatusId, and nothing in this class keeps
        /// the two in step.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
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
        /// The database generates Version and SyncId on insert and EF Core reads the values back,
        /// so both read as 0 on an instance that has not been saved yet.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is the only non-nullable DateTime here and has no timestamptz marker, so a new
        /// instance holds DateTime.MinValue until it is assigned.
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
    /// Entity shape: each navigation's ForeignKey names the base property that stores its key, so
    /// setting the id or loading the reference describes the same link, and a null id leaves an
    /// optional reference empty.
    /// </summary>
    public class PurchasePoolCommon : PurchasePoolCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is not declared in PurchasePoolCommonBase, unlike the keys named by the
        /// other ForeignKey attributes in this class, so a rename must also change wherever that
        /// property is declared.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("WarehouseId")]
        public IProperty? Warehouse { get; set; }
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
    /// Carries each navigation of PurchasePoolCommon under the same name, typed as a short DTO from
    /// the related area instead of an interface; unlike the entity, it does not implement
    /// IMainSubCategoryBaseEntity.
    /// </summary>
    public class PurchasePoolCommonDto : PurchasePoolCommonBase
    {
        public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
        public PropertyManagement.PropertyCommonShortDto? Warehouse { get; set; }
        public CategoryManagement.ScaleBaseCommonShortDto? ScaleBase { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds nothing to the base, so it holds only scalar columns and ids with no nested references;
    /// PurchasePoolCommonModel below is equally empty.
    /// </summary>
    public class PurchasePoolCommonShortDto : PurchasePoolCommonBase
    {

    }
    public class PurchasePoolCommonModel : PurchasePoolCommonBase
    {
    }
    #endregion PurchasePoolCommon
}
