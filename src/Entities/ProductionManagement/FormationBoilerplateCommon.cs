/*
 * Defines one record in four forms that share a single abstract base of scalar columns. The entity
 * class adds interface-typed navigation properties, each tied by a ForeignKey attribute to an Id
 * column in the base. The full DTO replaces each of those navigations with a short DTO of the same
 * name, while the short DTO and the model add nothing to the base. Because every form inherits the
 * same columns, a column added to the base appears in all four at once. A new relationship, by
 * contrast, needs an Id in the base, a navigation in the entity and a matching short-DTO property
 * in the full DTO.
 */
#nullable disable

using System;

using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;

using Zennovik.Core.Common;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

using Zennovik.Core.Domain.Enums;
namespace Zennovik.Core.Domain.Entities.ProductionManagement;

using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

/// <summary>
/// The abstract base holds every scalar column. It cannot be instantiated, so records are always
/// created through one of the four derived classes, and through this class each of them satisfies
/// IFormationBoilerplate.
/// </summary>
public abstract class FormationBoilerplateCommonBase : MainSubCategoryBaseEntity, IFormationBoilerplate
{

    /// <summary>
    /// The getter always returns 20124 and the setter throws away whatever is assigned. Every
    /// instance of every derived class therefore reports the same key, even after a mapper, query
    /// or deserializer writes to it, so changing the key means editing this constant rather than
    /// the data.
    /// </summary>
    public override int ConsentKey
    {
        get => 20124;
        set { }
    }
    public Guid? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// Marked as a database-generated identity, so PostgreSQL assigns the number when the row is
    /// inserted and EF Core reads it back after saving. Code should not rely on a value set before
    /// the first save.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int FormationBoilerplateNo { get; set; }
    
    public Guid? CatalogueId { get; set; }
    
    public Guid? ProductId { get; set; }
    
    /// <summary>
    /// This and NormalizedKeywords use the PostgreSQL tsvector full-text type through Npgsql. They
    /// hold lexemes rather than plain text, so they are matched with text-search queries rather
    /// than string comparison.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
    
    public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
    
    public int? MetaKeywordsLingoKey { get; set; }
    
    /// <summary>
    /// A non-nullable enum, so an instance that was never assigned holds the enum's zero value
    /// rather than null, unlike the nullable flags that follow.
    /// </summary>
    public SelectionType SelectionType { get; set; }
    
    public bool? IsRequired { get; set; }
    public bool? IsPreselected { get; set; }

    public string PreselectedValue { get; set; }

    public string BarcodeValue { get; set; }
    
    /// <summary>
    /// Unlike most Ids here, ScaleBaseId and WeightUoMId are non-nullable. Their ForeignKey
    /// relationships in the entity class are therefore required, and every row must point at an
    /// existing scale base and unit of measurement.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    
    public int UnitQuantity { get; set; }
    
    public Guid WeightUoMId { get; set; }

    public decimal WeightUnitQuantity { get; set; }
    
    /// <summary>
    /// ParentId, ChildId and the later ProposerId, TransactionId and ObjectId have no navigation in
    /// the entity class, so they stay plain values. Only the ...ConsentId beside each of them is
    /// tied to a related record.
    /// </summary>
    public Guid? ParentConsentId { get; set; }
    
    public Guid? ParentId { get; set; }
    
    public Guid? ChildConsentId { get; set; }
    public Guid? ChildId { get; set; }
    
    public bool? IsMaterialSellable { get; set; }
    
    public bool? IsLabourConsumable { get; set; }
    
    public decimal? Weight { get; set; }
    public decimal Percentage { get; set; }
    
    public Guid? LinkInId { get; set; }
    
    public Guid? LinkOutId { get; set; }
    
    public string ProductionMessage { get; set; }

    public int? ProductionMessageLingoKey { get; set; }

    public string ImagePath { get; set; }
    
    public string Icon { get; set; }
    
    public InfographicType Infographic { get; set; }
    
    public bool? IsOutsourced { get; set; }
    public bool? IsMaterialLabour { get; set; }
    
    public Guid? PrivacyPolicyId { get; set; }
    
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// A jsonb column, so PostgreSQL parses the text on every write. It must hold valid JSON or
    /// null, or the insert or update fails, and text read back may differ in whitespace and key
    /// order from what was written.
    /// </summary>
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
    /// Version and SyncId are also identity columns. The database fills them only when a row is
    /// inserted, not on later updates.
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
    
    /// <summary>
    /// These initializers only set the starting values of objects created in code. Any later
    /// assignment, such as when a stored row is loaded into the object, replaces them.
    /// </summary>
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
}

/// <summary>
/// The concrete entity class links the base's Id columns to related records. Each ForeignKey names
/// its Id through nameof, so renaming an Id without updating the attribute fails to compile instead
/// of silently breaking the mapping.
/// </summary>
public class FormationBoilerplateCommon : FormationBoilerplateCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory SubcategoryType { get; set; }   
    /// <summary>
    /// SubCategoryId is not declared in this file's base. Because nameof compiles, it must be
    /// inherited from MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory SubCategory { get; set; }  
    [ForeignKey(nameof(CatalogueId))]
    public ICatalogue Catalogue { get; set; }   
    
    [ForeignKey(nameof(ProductId))]
    public IProduct Product { get; set; }  
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase ScaleBase { get; set; }  
    [ForeignKey(nameof(WeightUoMId))]
    public IUnitOfMeasurement WeightUoM { get; set; }  
    
    /// <summary>
    /// Five navigations target IConsent, each through its own Id: parent, child, proposer,
    /// transaction and object. One row can therefore reference five different consents.
    /// </summary>
    [ForeignKey(nameof(ParentConsentId))]
    public IConsent ParentConsent { get; set; }  
    [ForeignKey(nameof(ChildConsentId))]
    public IConsent ChildConsent { get; set; }  
    
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey LinkIn { get; set; }  
    
    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey LinkOut { get; set; }  
    
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }  
    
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

    /// <summary>
    /// Approval, creation and modification each record both an employee and an employer through
    /// separate Ids and navigations, alongside the user Ids for creation and modification.
    /// </summary>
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
/// The full transfer shape keeps every inherited column and puts a short DTO under each navigation
/// name used by the entity class. Related records thus travel in their short form instead of as
/// entity interfaces.
/// </summary>
public class FormationBoilerplateCommonDto : FormationBoilerplateCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }   
    public SubCategoryCommonShortDto SubCategory { get; set; }  
    public CatalogueCommonShortDto Catalogue { get; set; }   
    
    public ProductCommonShortDto Product { get; set; }  
    public ScaleBaseCommonShortDto ScaleBase { get; set; }  
    public UnitOfMeasurementCommonShortDto WeightUoM { get; set; }  
    
    public ConsentCommonShortDto ParentConsent { get; set; }  
    public ConsentCommonShortDto ChildConsent { get; set; }  
    
    public LinkingKeyCommonShortDto LinkIn { get; set; }  
    
    public LinkingKeyCommonShortDto LinkOut { get; set; }  
    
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
/// The short DTO and the model carry only the inherited scalar columns, with no related objects at
/// all.
/// </summary>
public class FormationBoilerplateCommonShortDto : FormationBoilerplateCommonBase
{}

public class FormationBoilerplateCommonModel : FormationBoilerplateCommonBase
{}
