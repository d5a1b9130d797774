/*
 * Defines one purchase pool detail line in the same four shapes as the pool record: an abstract
 * base of scalar columns, an entity that links base ids to references through ForeignKey
 * attributes, a DTO with those references as short DTOs under matching names, and two shapes that
 * add nothing. Compared with the pool, it drops the warehouse id and barcode text and adds
 * merchandise, barcode and stock condition ids. It also holds decimal requested-in, requested-out
 * and under-stock totals instead of the pool's int counters. None of the properties declared here
 * refers to a purchase pool by id.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PoolManagement
{
    #region PurchasePoolDetailCommon
    /// <summary>
    /// Shared scalar columns for every detail shape; like the pool base it has no methods, so each
    /// value is kept exactly as assigned, and a change here reaches the entity and all three DTO
    /// shapes.
    /// </summary>
    public abstract class PurchasePoolDetailCommonBase : MainSubCategoryBaseEntity, IPurchasePoolDetail
    {
        /// <summary>
        /// The empty setter discards assignments, so every detail reports this fixed number, which
        /// differs from the one PurchasePoolCommonBase returns.
        /// </summary>
        public override int ConsentKey { get => 19408; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? MerchandiseId { get; set; }
        /// <summary>
        /// BarcodeId is a nullable reference to a barcode row, whereas the pool base stores
        /// BarcodeValue as text.
        /// </summary>
        public Guid? BarcodeId { get; set; }
        /// <summary>
        /// A non-nullable Guid makes the ScaleBase link required under EF Core conventions, and it
        /// starts at Guid.Empty on a new instance.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// UnitQuantity is a whole int that starts at 0, while the three QTY totals below are
        /// nullable decimals that can hold fractions or no value. Nothing here derives the totals
        /// from UnitQuantity, so 2 units with QTYRequestedIn 5.5 and QTYRequestedOut null is stored
        /// as written.
        /// </summary>
        public int UnitQuantity { get; set; }
        public decimal? QTYRequestedIn { get; set; }
        public decimal? QTYRequestedOut { get; set; }
        public decimal? QTYUnderStockTotal { get; set; }
        public Guid? StockConditionId { get; set; }
        /// <summary>
        /// As in the pool base, the attendee limits default to 0 and their order is not checked.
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
        /// Saved to a PostgreSQL jsonb column, so any non-null text must be valid JSON when the row
        /// is written; null is accepted.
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
        /// This and ApprovedOn carry the custom DataType name only as annotation metadata, and both
        /// are nullable, so an unapproved detail can leave them empty.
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
        /// CurrentState is an int that starts at 0, separate from the nullable CurrentStatusId and
        /// CurrentCommStatusId, and nothing here ties them together.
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
        /// Version and SyncId are filled by the database on insert and read back by EF Core, so an
        /// unsaved detail shows 0 for both.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable and starts at DateTime.MinValue, unlike the nullable
        /// ExpirationTime and ApprovedOn.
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
    /// The entity adds Merchandise, Barcode and StockCondition to the references the pool entity
    /// has and has no Warehouse. Each ForeignKey names the base id that holds its key, so clearing
    /// an optional id also clears the link it describes.
    /// </summary>
    public class PurchasePoolDetailCommon : PurchasePoolDetailCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }
        /// <summary>
        /// SubCategoryId is the one key here that PurchasePoolDetailCommonBase does not declare, so
        /// renaming it must follow the class that does.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        [ForeignKey("MerchandiseId")]
        public IMerchandise? Merchandise { get; set; }
        [ForeignKey("BarcodeId")]
        public IBarcode? Barcode { get; set; }
        /// <summary>
        /// ScaleBaseId is non-nullable, so this reference is the required one among the navigations
        /// and cannot be left unset when saving under EF Core conventions.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase? ScaleBase { get; set; }
        [ForeignKey("StockConditionId")]
        public IStockCondition? StockCondition { get; set; }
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
    /// Mirrors every navigation of PurchasePoolDetailCommon under the same name, typed as short
    /// DTOs from the catalogue, stock, category, state, user and employee areas, and does not
    /// implement IMainSubCategoryBaseEntity.
    /// </summary>
    public class PurchasePoolDetailCommonDto : PurchasePoolDetailCommonBase
    {
        public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
        public MerchandiseCommonShortDto? Merchandise { get; set; }
        public BarcodeCommonShortDto? Barcode { get; set; }
        public CategoryManagement.ScaleBaseCommonShortDto? ScaleBase { get; set; }
        public StockManagement.StockConditionCommonShortDto? StockCondition { get; set; }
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
    /// Adds no members, so it carries only the base scalars and ids; PurchasePoolDetailCommonModel
    /// below is equally empty, and the two differ only by type name.
    /// </summary>
    public class PurchasePoolDetailCommonShortDto : PurchasePoolDetailCommonBase
    {

    }
    public class PurchasePoolDetailCommonModel : PurchasePoolDetailCommonBase
    {
    }
    #endregion PurchasePoolDetailCommon
}
