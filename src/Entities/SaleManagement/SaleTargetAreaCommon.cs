/*
 * Describes the stored shape of a sale target area, mapped to PostgreSQL through DataAnnotations
 * schema attributes. An abstract base holds the scalar columns, including Npgsql geometric types
 * and jsonb-typed text, and a concrete subclass adds navigation properties bound to the base's key
 * columns by ForeignKey attributes. The base is also the parent of the DTO, model and short DTO
 * types in this namespace, so a column added here appears on all of them.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

public abstract class SaleTargetAreaCommonBase : MainSubCategoryBaseEntity,
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, ISaleTargetArea,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath,
    Contracts.IProposerConsentPath, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, ISupplyChainBaseEntity, IProprietorType, Models.ITransactionStatus, Interfaces.IStateFul,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// The getter always returns 10523 and the setter discards its value, so setting ConsentKey to
    /// 5 and reading it back still yields 10523.
    /// </summary>
    public override int ConsentKey { get => 10523; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool IsMainBranch { get; set; }
    /// <summary>
    /// The Npgsql types map to PostgreSQL polygon, point and lseg columns; an NpgsqlLSeg holds two
    /// endpoints, not a single distance number.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlTypes.NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlTypes.NpgsqlLSeg? MaxDistance { get; set; }
    /// <summary>
    /// Held as a string in the class but typed jsonb in the column, so the text must be valid JSON
    /// or PostgreSQL rejects the write; null stays allowed.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation in SaleTargetAreaCommon; only
    /// their matching consent keys do.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")] public DateTime? ExpirationTime { get; set; }
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    /// <summary>
    /// Correlation and tracking keys are plain nullable Guids with no navigation, unlike ActionId
    /// or ContractId further down.
    /// </summary>
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public bool? IsProducer { get; set; }
    public bool? IsDistributor { get; set; }
    public bool? IsRetailer { get; set; }
    public bool? IsCustomer { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    /// <summary>
    /// Non-nullable, so a new instance starts at state 0 while the status keys start as null.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are generated by the database when a row is added, so a new instance
    /// leaves both at their default 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] public int SyncId { get; set; }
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
/// Adds one interface-typed navigation per key column; the string in each ForeignKey must equal a
/// key property name exactly, so renaming a key property means updating its attribute too.
/// </summary>
public class SaleTargetAreaCommon : SaleTargetAreaCommonBase,
    IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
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
    /// <summary>
    /// Approval and audit actors each have separate employee and employer navigations, both
    /// nullable, so either, both or neither may be set.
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
