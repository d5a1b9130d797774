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
/// Abstract base shared by the entity, Dto, ShortDto and Model forms. It holds only scalar columns
/// and foreign key ids, so every form carries the same fields. Navigation properties are declared
/// in each derived class, typed to suit that form.
/// </summary>
public abstract class BatchNumberCommonBase : MainSubCategoryBaseEntity, IBatchNumber,
    ITransitRoute, IMassTransitRoute, Contracts.IStockRotation, IStockKeepingUnit, ITransactionStatus, IScheduleDimension, 
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    /// <summary>
    /// The key is fixed for this type and the setter discards every assignment, so mapping, binding
    /// or deserialization can never change it. The stock type uses a different fixed key.
    /// </summary>
    public override int ConsentKey { get => 20807; set { } }
    
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The database assigns this number on insert. A value set in code before saving is not the one
    /// that ends up stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int BatchNumberNo { get; set; }

    public Guid? CatalogueId { get; set; }

    public string? ImagePath {get; set;}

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
    /// Stored as a PostgreSQL jsonb column, so it must hold valid JSON text or null. Plain text
    /// that is not JSON fails on write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; } //only applicable for constructed routekey e.g. considering error message when published

    public string? ExchangeName { get; set; } //if was not provided during publish is evaluated from this path e.g. Zennovik.Core.Domain.Entities.StockManagement.BatchNumberCommon

    public string? RoutingKey { get; set; } //if was not provided during publish is evaluated from this path e.g. Broadcast.CreatedEvent // for eternal queue TempData.3

    public string? Headers { get; set; } //e.g. MessageKeyValueHeaders // for external queue TempData

    public string? MessageType { get; set; } //if was not provided during publish is evaluated from this path e.g. Zennovik.Common.Cross.Messaging

    public int? Priority { get; set; }

    public string? ReplyToQueue { get; set; } // routing key of the reply queue

    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Mapped to timestamptz. Npgsql only writes a DateTime to this type when its Kind is Utc, so
    /// Local or Unspecified values are rejected at save time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } //UTC Date, always store this in database as UTC, Check for IsBroadcast, set to utc 00:00:00 DateTime.UtcNow.Date.AddDays(1) can not be less than or equal to DateTime.UtcNow.AddSeconds(1)

    public int? AccountingKey { get; set; }

    public Guid? ParentCorrelationId { get; set; } // request correlation(parent correlation)

    public Guid? CorrelationId { get; set; } //if was not provided during publish is evaluated from this path e.g. c7d2a3b1-09e0-4fda-bef7-bd948093ec7b

    public Guid? TrackingNumber { get; set; }//RequestType e.g. approve-test, payment-false-positive

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public Guid? BarcodeId { get; set; }

    /// <summary>
    /// Non-nullable, so every batch must point at a scale base. An unset value stays Guid.Empty
    /// rather than null.
    /// </summary>
    public Guid ScaleBaseId { get; set; }

    public int UnitQuantity { get; set; }

    public StockRotationMethod StockRotationMethod { get; set; }

    /// <summary>
    /// This is stored, not computed, so it must be rewritten whenever UnitQuantity or the scale
    /// base changes. For example, 4 units on a scale base value of 12 gives 48.
    /// </summary>
    public int ScaleUnit { get; set; } //Multiplication of UnitQuantity with ScaleBase Value

    /// <summary>
    /// Mapped to timestamptz, so it follows the same UTC rule as ExpirationTime.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpiryDate { get; set; }

    /// <summary>
    /// This integer state is kept alongside CurrentStatusId, and the two are set independently.
    /// Code that changes one must decide whether the other still matches.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    //For Communication
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Year is required and the finer schedule parts are optional. A null part means that part is
    /// not constrained, which is different from zero, since zero is itself a valid hour or minute.
    /// </summary>
    public int Year { get; set; }

    public int? DayOfYear { get; set; }

    public int? WeekOfYear { get; set; }

    public int? DayOfMonth { get; set; }

    public int? HourOfDay { get; set; }

    public int? MinOfHour { get; set; }

    public bool? IsUnavailable { get; set; }

    //Event Recurrence
    public int? Interval { get; set; }  //every n, week n, day n

    public int? Occurrence { get; set; } //count of Dow/count of day

    public SchedulingFrequency? Frequency { get; set; }  // One off, Once every n, every day, every week, every month, every weekday, twice a day, every hour

    public string? CronExpression { get; set; }

    public Month? MonthOfYear { get; set; }

    public DayOfWeek? DayOfWeek { get; set; }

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

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }//reset

    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Non-nullable with no timestamptz mapping, unlike the other dates here. Whatever Kind is
    /// assigned is what gets persisted.
    /// </summary>
    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    //For Create Full (audit log: method - created, full)
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    //For Create Short (audit log: method - assignto, download)
    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    //For Modified Short (audit log: method - assignto, download)
    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    /// <summary>
    /// Held in lower case, so lookups must lowercase their input before comparing.
    /// </summary>
    public string? BarcodeValue {get; set;} //tolowerCase
}

/// <summary>
/// Persisted entity. Each interface-typed navigation is tied to its id in the base class by
/// ForeignKey, so renaming an id must keep the nameof reference in step.
/// </summary>
public class BatchNumberCommon : BatchNumberCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is inherited from MainSubCategoryBaseEntity, not declared in this file.
    /// </summary>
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

    [ForeignKey(nameof(BarcodeId))]
    public IBarcode? Barcode { get; set; }

    /// <summary>
    /// Because ScaleBaseId is non-nullable, this relation is required.
    /// </summary>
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

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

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
/// Transfer form. Related records are replaced with short DTOs, so serializing a batch does not
/// walk the full entity graph. SubCategory and ScaleBase are declared non-nullable here, unlike on
/// the entity.
/// </summary>
public class BatchNumberCommonDto : BatchNumberCommonBase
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

    public UserCommonShortDto? CreatedByUser { get; set; }

    public UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Both forms add nothing to the base, so they carry scalar fields and ids only, with no related
/// data.
/// </summary>
public class BatchNumberCommonShortDto : BatchNumberCommonBase 
{ 
}

public class BatchNumberCommonModel : BatchNumberCommonBase
{
}
