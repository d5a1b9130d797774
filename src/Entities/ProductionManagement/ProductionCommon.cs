/*
 * Defines one shared set of production fields and four shapes built on it: a persisted entity, a
 * full DTO, a short DTO and a model. The abstract base holds every scalar column, including keys,
 * routing and message fields, state, approval, versioning, sync and audit IDs. It also fixes the
 * consent key. The entity pairs each nullable or required ID with a navigation through a
 * ForeignKey attribute. The full DTO puts short DTO types under the same navigation names, so both
 * can carry related records next to the same IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;

/// <summary>
/// Abstract, so it is only ever created through one of the four derived types, which all inherit
/// the same columns and interface contracts.
/// </summary>
public abstract class ProductionCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, IProduction, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    public Guid? ProductionConsentId { get; set; }
    /// <summary>
    /// The getter always returns 20104 and the setter discards whatever is assigned, so every
    /// derived type and every instance reports the same key, and mapping or deserialising into it
    /// has no effect.
    /// </summary>
    public override int ConsentKey { get => 20104; set { } }

    /// <summary>
    /// The new modifier hides the member of the same name in MainSubCategoryBaseEntity, so code
    /// that holds the object as that base type still reads the inherited member, not this one.
    /// </summary>
    public new Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked database-generated, so the database supplies the number on insert and Entity
    /// Framework reads it back instead of writing the value set in code; Version and SyncId below
    /// follow the same rule.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int ProductionNo { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? ConditionId { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// PostgreSQL full-text search vectors; keeping the normalised form in a separate column lets
    /// queries match against either vector.
    /// </summary>
    public NpgsqlTsVector? MetaKeywords { get; set; }
    public NpgsqlTsVector? NormalizedKeywords { get; set; }
    public int? MetaKeywordsLingoKey { get; set; }
    public Guid ScaleBaseId { get; set; }
    public int UnitQuantity { get; set; }
    public decimal RangeFrom { get; set; }
    public decimal RangeTo { get; set; }
    public int? StackLimit { get; set; }
    public int StackPriority { get; set; }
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
    /// Stored as PostgreSQL jsonb, so the string must hold valid JSON text or the database rejects
    /// the write; null leaves the column empty.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// These message fields, through ExpirationTime, carry broker routing and delivery settings
    /// with the row; all are nullable, so an entity can exist without them.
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
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// A plain int, unlike the nullable status IDs after it, so a new instance starts at 0 unless
    /// set.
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
}
    
/// <summary>
/// The persisted shape: each navigation below is typed as an interface and linked to its scalar key
/// in the base class by the name given in its ForeignKey attribute.
/// </summary>
public class ProductionCommon : ProductionCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
{
    [ForeignKey("ProductionConsentId")]
    public IConsent? ProductionConsent { get; set; }
    /// <summary>
    /// Both subcategory navigations use new to hide inherited ones; they differ only in the key
    /// they follow, SubcategoryTypeId here and SubCategoryId on the next one.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public new ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public new ISubCategory? SubCategory { get; set; }
    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }
    [ForeignKey("ConditionId")]
    public IStockCondition? Condition { get; set; }
    /// <summary>
    /// ScaleBaseId is a non-nullable Guid in the base, so this is the one navigation here whose key
    /// always holds a value, even though the navigation itself is nullable.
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
/// Keeps the navigation names of ProductionCommon but types them as short DTOs, so a mapper can
/// match properties by name while the scalar IDs come unchanged from the base.
/// </summary>
public class ProductionCommonDto : ProductionCommonBase
{
    public ConsentCommonShortDto? ProductionConsent { get; set; }
    public new SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public new SubCategoryCommonShortDto? SubCategory { get; set; }
    public CatalogueCommonShortDto? Catalogue { get; set; }
    public StockConditionCommonShortDto? Condition { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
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
/// Adds nothing to the base, so it carries every scalar column but no related records.
/// </summary>
public class ProductionCommonShortDto : ProductionCommonBase { }

/// <summary>
/// Likewise adds no members; it differs from the short DTO only in its type name.
/// </summary>
public class ProductionCommonModel : ProductionCommonBase { }
