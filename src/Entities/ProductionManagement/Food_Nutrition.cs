/*
 * Defines the persistence and transfer shapes for a food nutrition record, following the same
 * four-class layout as the ingredient detail. FoodNutritionCommonBase holds the scalar columns and
 * foreign-key ids, and FoodNutritionCommon binds navigation properties to those ids through
 * ForeignKey attributes. FoodNutritionCommonDto swaps each navigation for a short DTO under the
 * same name, and the short DTO and model classes add no members. Compared with the ingredient
 * detail, it adds a record-specific consent link, a database-generated record number, a linking
 * key, a decimal nutritional value and a required weight unit, and it keeps only ExtendedData from
 * the consignment group.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NetTopologySuite.Geometries;
using NetTopologySuite.Utilities;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.ProductionManagement;
// Food_Nutrition

public abstract class FoodNutritionCommonBase : MainSubCategoryBaseEntity, IFoodNutrition {
    /// <summary>
    /// This is the record's own consent link, separate from the proposer, transaction and object
    /// consents below; FoodNutritionCommon resolves it to FoodNutritionConsent.
    /// </summary>
    public Guid? FoodNutritionConsentId { get; set; }
    /// <summary>
    /// Fixed at 20125 with an empty setter, so assigning any other value, for example 0 during
    /// mapping, leaves the getter returning 20125.
    /// </summary>
    public override int ConsentKey { get => 20125; set {} }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// FoodNutritionNo is generated by the database on insert, so a new record's number is known
    /// only after it is saved; until then it holds the int default of 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int FoodNutritionNo { get; set; }
    public Guid? NutritionLinkingId { get; set; }
    /// <summary>
    /// Nullable decimal, so a missing value stays null rather than 0, and decimal keeps base-10
    /// fractions such as 0.1 exact, unlike double.
    /// </summary>
    public decimal? NutritionalValue { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// ScaleBaseId, WeightUoMId and UnitQuantity are non-nullable, so every row carries a scale, a
    /// weight unit and a quantity even though the matching navigations are nullable.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public Guid WeightUoMId { get; set; }
    public int UnitQuantity { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    
    //IPrivacyPolicyPath
    public Guid? PrivacyPolicyId { get; set; }
    
    //IProposerConsentPath
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    
    //ITransactionConsentPath
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    
    //IObjectConsentPath
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    //IConsignmentPath
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    //IMassTransitRoute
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
    
    //ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }  
    
    //IStateMachine
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    
    /// <summary>
    /// CurrentState and the two current status ids are independent columns, and nothing in this
    /// class keeps them in step.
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

    //IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// As in the ingredient detail, Version and SyncId are generated by the database on insert and
    /// are read back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }

    //IUserBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }

    //IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
}

/// <summary>
/// Entity shape: navigations are interface-typed, and each is tied by nameof in its ForeignKey
/// attribute to a base id, so a rename that breaks the link fails to compile.
/// </summary>
public class FoodNutritionCommon : FoodNutritionCommonBase, IMainSubCategoryBaseEntity {
    //IConsentPath
    [ForeignKey(nameof(FoodNutritionConsentId))]
    public IConsent? FoodNutritionConsent { get; set; }

    /// <summary>
    /// SubCategoryId, used by SubCategory below, comes from the MainSubCategoryBaseEntity chain
    /// rather than FoodNutritionCommonBase.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// NutritionLinking resolves NutritionLinkingId to an ILinkingKey; both are nullable, so a
    /// nutrition record can exist without a link.
    /// </summary>
    [ForeignKey(nameof(NutritionLinkingId))]
    public ILinkingKey? NutritionLinking { get; set; }
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }
    /// <summary>
    /// WeightUoM is nullable only as a navigation, because the WeightUoMId column behind it is
    /// required.
    /// </summary>
    [ForeignKey(nameof(WeightUoMId))]
    public IUnitOfMeasurement? WeightUoM { get; set; }
    
    //IPrivacyPolicyPath
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    //IProposerConsentPath
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    
    //ITransactionConsentPath
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
    
    //IObjectConsentPath
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }
    
    //IStateMachine
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    //IUserBase
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    //IEmployeeBase
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

//Shadow Method and Properties
// https://stackoverflow.com/questions/25336843/advantages-of-using-net-shadow-methods-and-properties

public class FoodNutritionCommonDto : FoodNutritionCommonBase {
    //IConsentPath
    public ConsentCommonShortDto? FoodNutritionConsent { get; set; }
    
    /// <summary>
    /// Transfer shape: FoodNutritionConsent and the properties from here down reuse the navigation
    /// names of FoodNutritionCommon but hold short DTOs, so a name-based mapper can pair them.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public LinkingKeyCommonShortDto? NutritionLinking { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    public UnitOfMeasurementCommonShortDto? WeightUoM { get; set; }
    
    //IPrivacyPolicyPath
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    //IProposerConsentPath
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    //ITransactionConsentPath
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    //IObjectConsentPath
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    //IStateMachine
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    //IUserBase
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }

    //IEmployeeBase
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// No members beyond the base, so only scalar columns and ids travel.
/// </summary>
public class FoodNutritionCommonShortDto : FoodNutritionCommonBase {
}

/// <summary>
/// Same members as the short DTO; only the type differs.
/// </summary>
public class FoodNutritionCommonModel : FoodNutritionCommonBase {
}
