/*
 * Defines the persistence and transfer shapes for a food ingredient detail record, using four
 * classes that share one abstract base. FoodIngredientDetailCommonBase holds every scalar column
 * and foreign-key id. FoodIngredientDetailCommon adds navigation properties bound to those ids
 * through ForeignKey attributes. FoodIngredientDetailCommonDto replaces each navigation with a
 * short DTO of the related record, while the short DTO and model classes add nothing and carry
 * only the scalar columns. All of these values live in the shared base, so moving data between the
 * entity and its DTOs means copying the same scalar properties and mapping each navigation to its
 * short form.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using MongoDB.Bson.Serialization.Attributes;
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

/// <summary>
/// Abstract, so a record is always handled through one of the four derived shapes, each of which
/// inherits these columns unchanged.
/// </summary>
public abstract class FoodIngredientDetailCommonBase : MainSubCategoryBaseEntity, IFoodIngredientDetail {
    /// <summary>
    /// The getter always returns 20109 and the setter discards its value, so a mapper or
    /// deserializer that assigns, say, 5 still leaves every instance reporting 20109; changing it
    /// means editing the getter.
    /// </summary>
    public override int ConsentKey { get => 20109; set {} }
    public Guid? SubcategoryTypeId { get; set; }
    public Guid? GoodId { get; set; }
    public string? Heading { get; set; }
    public int? HeadingLingoKey { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public string? BarcodeValue { get; set; }
    /// <summary>
    /// ScaleBaseId and ScaleUnit are non-nullable, unlike most columns here, so a row can never
    /// leave them null even when the ScaleBase navigation in FoodIngredientDetailCommon is not
    /// loaded.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int ScaleUnit { get; set; }
    public int? UnitValue { get; set; }
    /// <summary>
    /// The nullable bools have three states, so null (never set) stays distinct from false.
    /// </summary>
    public bool? IsProductMaterialConsumable { get; set; }
    public bool? IsPercentage { get; set; }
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
    public string? Route { get; set; }
    /// <summary>
    /// NpgsqlPoint values map to PostgreSQL point columns holding an x,y pair; each location stays
    /// null until set.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is an NpgsqlLSeg, a line segment given by its Start and End points rather than a
    /// numeric length, so any length has to be computed from those two points.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    [DataType("timestamptz")] 
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")] 
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")] 
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }
    [DataType("timestamptz")] 
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Stored as jsonb, so PostgreSQL rejects a write whose string is not valid JSON; Route above
    /// is under the same rule.
    /// </summary>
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
    /// CurrentState is a plain int stored alongside the CurrentStatusId and CurrentCommStatusId
    /// keys, and nothing in this class ties the three together, so code that changes one has to
    /// update the others itself.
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
    /// Version and SyncId are marked as generated by the database on insert, so their stored values
    /// come from the database and are read back after saving.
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
/// Entity shape: each navigation below is interface-typed and tied to an id column in the base, so
/// the id holds the stored link and the navigation stays null unless the related record is loaded.
/// </summary>
public class FoodIngredientDetailCommon : FoodIngredientDetailCommonBase, IMainSubCategoryBaseEntity {
    /// <summary>
    /// nameof keeps each ForeignKey attribute compiler-checked, so renaming an id property either
    /// updates the attribute or fails to build instead of silently unlinking the navigation.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in FoodIngredientDetailCommonBase; it comes from the
    /// MainSubCategoryBaseEntity chain.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(GoodId))]
    public IGood? Good { get; set; }
    [ForeignKey(nameof(ScaleBaseId))]
    public IScaleBase? ScaleBase { get; set; }
    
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

public class FoodIngredientDetailCommonDto : FoodIngredientDetailCommonBase {
    /// <summary>
    /// Transfer shape: each property has the same name as a navigation in
    /// FoodIngredientDetailCommon but holds a short DTO, so a name-based mapper can pair them while
    /// the related records travel only in short form.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public GoodCommonShortDto? Good { get; set; }
    public ScaleBaseCommonShortDto? ScaleBase { get; set; }
    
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
/// Adds nothing to the base, so it carries the scalar columns and ids but no related records.
/// </summary>
public class FoodIngredientDetailCommonShortDto : FoodIngredientDetailCommonBase {
}

/// <summary>
/// Also adds nothing; it differs from the short DTO only by type, which lets code map or overload
/// on the two separately.
/// </summary>
public class FoodIngredientDetailCommonModel : FoodIngredientDetailCommonBase {
}
