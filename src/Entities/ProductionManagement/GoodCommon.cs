/*
 * Defines the good record in three forms over one abstract base of scalar columns. The entity
 * class ties interface-typed navigations to the base's Id columns through ForeignKey attributes.
 * The full DTO swaps each navigation for a short DTO of the same name, and the short DTO keeps
 * only the inherited columns. The layout follows the formation boilerplate record, adding links to
 * production, stock condition and barcode, range and stacking numbers, and a jsonb administrative
 * block. Adding a relationship needs an Id in the base, a navigation in the entity and a matching
 * short-DTO property.
 */
namespace Zennovik.Core.Domain.Entities.ProductionManagement;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

/// <summary>
/// The abstract base owns every column, and through it all three derived forms satisfy IGood. It
/// cannot be created directly.
/// </summary>
public abstract class GoodCommonBase : MainSubCategoryBaseEntity, IGood 
{

    /// <summary>
    /// This is a nullable link to a consent row, paired with the GoodConsent navigation in the
    /// entity class. It is separate from ConsentKey below, which is a constant.
    /// </summary>
    public Guid? GoodConsentId { get; set; }
    
    /// <summary>
    /// Always returns 20121 and ignores assignments. Every good reports this key no matter what is
    /// written to it, and it differs from the formation boilerplate's fixed key.
    /// </summary>
    public override int ConsentKey
    {
        get => 20121;
        set { }
    }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? CatalogueId { get; set; }

    public Guid? ProductionId { get; set; }
    
    public Guid? StockConditionId { get; set; }

    /// <summary>
    /// BarcodeId links a barcode row through the entity's Barcode navigation, while BarcodeValue is
    /// a separate string. Nothing in these classes keeps the two in step.
    /// </summary>
    public Guid? BarcodeId { get; set; }
    
    public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
    
    public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
    
    public int? MetaKeywordsLingoKey { get; set; }

    public string BarcodeValue { get; set; }

    /// <summary>
    /// A non-nullable Guid, so the ScaleBase relationship in the entity class is required and each
    /// good must reference an existing scale base.
    /// </summary>
    public Guid ScaleBaseId { get; set; }

    public int ScaleUnit { get; set; }
    
    public int? UnitValue { get; set; }

    /// <summary>
    /// RangeFrom and RangeTo are non-nullable, so an unassigned instance holds 0 for both.
    /// StackLimit is nullable and can be left absent, while StackPriority always has a value, 0 by
    /// default.
    /// </summary>
    public decimal RangeFrom { get; set; }
    public decimal RangeTo { get; set; }
    public int? StackLimit { get; set; }
    public int StackPriority { get; set; }
    
    public string ImagePath { get; set; }

    public string Icon { get; set; }
    
    public InfographicType Infographic { get; set; }
    
    /// <summary>
    /// Stored as PostgreSQL jsonb, like ExtendedData below. The text must be valid JSON or null for
    /// a write to succeed.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    
    
    public Guid? PrivacyPolicyId { get; set; }
    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    
    public string ExchangeName { get; set; }
    
    public string RoutingKey { get; set; }
    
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
    /// Version and SyncId are identity columns that the database fills on insert. EF Core reads the
    /// values back after saving, and they are not reassigned on update.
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
}

/// <summary>
/// The entity class adds a navigation for each linking Id in the base. Each ForeignKey refers to
/// its Id through nameof, so a renamed Id shows up as a compile error.
/// </summary>
public class GoodCommon : GoodCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(GoodConsentId))]
    public IConsent GoodConsent { get; set; }

    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }   
    /// <summary>
    /// SubCategoryId comes from MainSubCategoryBaseEntity, because the base in this file does not
    /// declare it.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }  
    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue Catalogue { get; set; }

    /// <summary>
    /// ProductionId, StockConditionId and BarcodeId are all nullable, so a good can exist without
    /// any of these three related records.
    /// </summary>
    [ForeignKey(nameof(ProductionId))]
    public IProduction Production { get; set; }  
    [ForeignKey(nameof(StockConditionId))]
    public IStockCondition StockCondition { get; set; }  
    [ForeignKey(nameof(BarcodeId))]
    public IBarcode Barcode { get; set; }  
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase ScaleBase { get; set; }  
    
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }  
    
    /// <summary>
    /// The proposer, transaction and object consents each have their own Id, and GoodConsent adds a
    /// fourth. A good can therefore point at four different consent rows.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }  
    
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }  
    
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }  

    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }  
    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }  
    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }  
    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }  

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }  
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }  

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }  
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }  
    
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }  
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }  
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }  
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }  
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }  
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }  
}

/// <summary>
/// The transfer shape mirrors the entity's navigation names with short DTOs, including GoodConsent.
/// Related records are therefore carried in short form alongside all inherited columns.
/// </summary>
public class GoodCommonDto : GoodCommonBase
{
    public ConsentCommonShortDto GoodConsent { get; set; }
    
    public SubCategoryCommonShortDto SubcategoryType { get; set; }   
    public SubCategoryCommonShortDto SubCategory { get; set; }  
    public CatalogueCommonShortDto Catalogue { get; set; }

    public ProductionCommonShortDto Production { get; set; }  
    public StockConditionCommonShortDto StockCondition { get; set; }  
    public BarcodeCommonShortDto Barcode { get; set; }  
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
/// Carries only the inherited scalar columns, without any related records.
/// </summary>
public class GoodCommonShortDto : GoodCommonBase
{}
