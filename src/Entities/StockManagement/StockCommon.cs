using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MassTransit;
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.StockManagement;

/// <summary>
/// Same layout as the batch number base: scalar columns and ids here, navigations in derived
/// classes. It does not implement IUserBase, so there are no user-based audit ids.
/// </summary>
public abstract class StockCommonBase : MainSubCategoryBaseEntity, IStock,
    ITransitRoute, IMassTransitRoute, IStockTracker, 
    IStockKeepingUnit, IInventoryCondition, IUnavailableStock,
    IStorageLocation, ICurrentStock,
    ITransactionStatus, IApprobationBase, IDataSynchronization, IEmployeeBase
{
    /// <summary>
    /// Fixed key for stock records. The setter ignores assignments, so the value cannot be
    /// overwritten.
    /// </summary>
    public override int ConsentKey { get => 20805; set { } }
    
    public Guid? SubcategoryTypeId { get; set; }

    public Guid? CatalogueId { get; set; }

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
    /// Stored as jsonb, so it must be valid JSON text or null.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    public string? ExchangeName { get; set; } 

    public string? RoutingKey { get; set; }

    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; } // routing key of the reply queue

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Mapped to timestamptz, so the DateTime must have Kind Utc when written.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; } // request correlation(parent correlation)

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }//RequestType e.g. approve-test, payment-false-positive

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    //For Communication
    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    //For sync
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Version and SyncId are assigned by the database on insert, and any value set in code is
    /// replaced.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }//reset

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    //For Create Short (audit log: method - assignto, download)
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    //For Modified Short (audit log: method - assignto, download)
    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    public string? BarcodeValue {get; set;} //tolowerCase

    public Guid ScaleBaseId { get; set; }

    /// <summary>
    /// Stored rather than derived, so it must be kept in step with the scale base. For example, 3
    /// units on a scale base value of 10 is 30.
    /// </summary>
    public int ScaleUnit { get; set; } //Multiplication of UnitQuantity with ScaleBase Value

    /// <summary>
    /// These counts are nullable. Null means not recorded, which is different from zero, so totals
    /// must decide how to treat null.
    /// </summary>
    public int? MissingQty { get; set; } //Total units Lost

    public int? DamagedQty { get; set; } //Contain if expired, damage, recall
    public int? ExpiredQty { get; set; } //Contain if expired, damage, recall
    public int? RecalledQty { get; set; } //Contain if expired, damage, recall

    //StatusId = Awaiting Storage for Receipt e.g. preferred for Audit, Inventory and Stocks
    //StatusId = Currently Inspected for Inspection

    public Guid? StockConditionId { get; set; }

    public DateTime? ExpiryDate { get; set; }

    public DateTime? InspectionDate { get; set; }

    public int? UnitValue { get; set; }

    public int? ShortDateQty { get; set; }

    public Guid? FromStorageId { get; set; } //next out-queue

    /// <summary>
    /// The destination storage is required. The source storage is optional and is only filled when
    /// stock is moving out.
    /// </summary>
    public Guid StorageId { get; set; } //StorageId i.e ToStorageId for Receipt in-queue

    public bool? IsWarehouse { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// Maps to the PostgreSQL point type through Npgsql. It is separate from GeoLocationId, and
    /// nothing here keeps the two consistent.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }

    /// <summary>
    /// A stored total, so it is only correct if recomputed whenever received or rejected quantities
    /// change.
    /// </summary>
    public int ComputedStockQty { get; set; } //computed based on recieved and rejected

    public int? UnavailableStockQty { get; set; } //computed stock deducted or added by reservation

    //Awaiting Approval , Invited
    //Requested Order Quantity 2000, PromisedAvailable 0, Promised 500
    //Requested Order Quantity 2000, PromisedAvailable 200, Promised 500 Supplier note (Awaiting Delivery, Dispatched, Released)
    //Requested Order Quantity 2000, PromisedAvailable 500, Promised 500 Confirmed Order

    public int TotalPromiseToSupplyQty { get; set; } // [JCReport]Ordered Quantity | DAV[INV_DAV_QTY]Withheld(Stock Res.) bad debt
    public int TotalAvailableToSupplyQty { get; set; } // [JCReport]Delivered Quantity | DAV[INV_DAV_QTY_AVAIL]Available(Stock Res with 1,2)

    /// <summary>
    /// IStockTracker figures. They are stored apart from the Qty columns above, and nothing here keeps
    /// the two sets equal.
    /// </summary>
    public int UnitQuantity { get; set; }
    public int ComputedStockQuantity { get; set; }
    public int UnavailableStockQuantity { get; set; }
    public int TotalPTSStockQuantity { get; set; }
    public int TotalATPStockQuantity { get; set; }
    public int MinOrderQuantity { get; set; }
    public int MinStockLevelQuantity { get; set; }
    public int MaxStockLevelQuantity { get; set; }
}

public class StockCommon : StockCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }  //Category e.g BatchNo/InspectionNo, Subcategory e.g. Type of Inspection

    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; } //Agreed on the use of proposer's data

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; } //Agreed on the use of proposer's data

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; } //Agreed for the transaction consent of proposer

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    [ForeignKey("BarcodeId")]
    public IBarcode? Barcode { get; set; }

    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Transfer form with short DTOs in place of related entities. SubCategory and ScaleBase are
/// declared non-nullable.
/// </summary>
public class StockCommonDto : StockCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public SubCategoryCommonShortDto SubCategory { get; set; }

    public CatalogueCommonShortDto? Catalogue { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public ConsentCommonShortDto?  ProposerConsent { get; set; }

    public ConsentCommonShortDto?  TransactionConsent { get; set; }

    public ConsentCommonShortDto?  ObjectConsent { get; set; } 

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public BarcodeCommonShortDto? Barcode { get; set; }

    public ScaleBaseCommonShortDto ScaleBase { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// These forms add nothing, so they carry only the scalar fields and ids from the base.
/// </summary>
public class StockCommonShortDto : StockCommonBase 
{ 
}

public class StockCommonModel : StockCommonBase
{
}
