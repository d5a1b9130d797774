/*
 * Defines one allowed-luggage record in five classes built on a shared abstract base. The base
 * holds every scalar column. The EF Core entity adds foreign-key navigations typed as domain
 * interfaces. The full DTO carries the same navigations as short DTOs of the related records. The
 * short DTO and the model add nothing to the base. Because every class inherits the base, a scalar
 * added there appears in all of them at once. A navigation, by contrast, has to be added by hand
 * to both the entity and the DTO, and its key property has to exist in the base.
 */
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.TravelManagement;

/// <summary>
/// Holds the columns shared by every allowed-luggage class. ConsentKey overrides the inherited
/// member, so anything reading it through MainSubCategoryBaseEntity gets 40425 on every instance.
/// The empty setter drops assignments, and NotMapped keeps it out of the table. VolumeUoMId and
/// WeightUoMId are non-nullable, so every row names both units, while every other reference Id is
/// nullable and may be absent. ExtendedData is typed as PostgreSQL jsonb, so the database rejects
/// text that is not valid JSON. Version and SyncId are marked as generated by the database on
/// insert, and EF Core reads them back after saving. Certification starts as NotSet.
/// </summary>
public abstract class AllowedLuggageCommonBase : MainSubCategoryBaseEntity, IAllowedLuggage
{
    #region Properties

    #region Public Properties

    // ConsentKey
    [NotMapped]
    public override int ConsentKey { get => 40425; set { } }

	// SubcategoryTypeId
    public Guid? SubcategoryTypeId { get; set; }

    // VolumetricShape
    public GeometryCollection VolumetricShape { get; set; }

    // BarcodeValue
    public string BarcodeValue { get; set; }

    // VolumeUoMId
    public Guid VolumeUoMId { get; set; }

    // VolumeUnitQuantity
    public decimal VolumeUnitQuantity { get; set; }

    // WeightUoMId
    public Guid WeightUoMId { get; set; }

    // WeightUnitQuantity
    public decimal WeightUnitQuantity { get; set; }

    // TravelPlanConsentId
    public Guid? TravelPlanConsentId { get; set; }

    // TravelPlanId
    public Guid? TravelPlanId { get; set; }

    // Volume
    public decimal Volume { get; set; }

    // Weight
    public decimal? Weight { get; set; }

    // TotalAllowedItems
    public int TotalAllowedItems { get; set; }

    // ImagePath
    public string? ImagePath { get; set; }

    // Icon
    public string? Icon { get; set; }

    // Infographic
    public InfographicType Infographic { get; set; }

    // IsBag
    public bool? IsBag { get; set; }

    // IsCase
    public bool? IsCase { get; set; }

    // IsContainer
    public bool? IsContainer { get; set; }

    // PrivacyPolicyId
    public Guid? PrivacyPolicyId { get; set; }

    // ProposerConsentId
    public Guid? ProposerConsentId { get; set; }

    // ProposerId
    public Guid? ProposerId { get; set; }

    // TransactionConsentId
    public Guid? TransactionConsentId { get; set; }

    // TransactionId
    public Guid? TransactionId { get; set; }
    
    // ObjectConsentId
    public Guid? ObjectConsentId { get; set; }

    // ObjectId
    public Guid? ObjectId { get; set; }

    // ExtendedData
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }

    // ExchangeName
    public string? ExchangeName { get; set; }

    // RoutingKey
    public string? RoutingKey { get; set; }

    // Headers
    public string? Headers { get; set; }

    // MessageType
    public string? MessageType { get; set; }

    // Priority
    public int? Priority { get; set; }

    // ReplyToQueue
    public string? ReplyToQueue { get; set; }
    
    // IsPersisted
    public bool? IsPersisted { get; set; }

    // ExpirationTime
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    // AccountingKey
    public int? AccountingKey { get; set; }

    // ParentCorrelationId
    public Guid? ParentCorrelationId { get; set; }

    // CorrelationId
    public Guid? CorrelationId { get; set; }

    // TrackingNumber
    public Guid? TrackingNumber { get; set; }

    // ActionId
    public Guid? ActionId { get; set; }

    // EventId
    public Guid? EventId { get; set; }

    // ActivityId
    public Guid? ActivityId { get; set; }

    // ContractId
    public Guid? ContractId { get; set; }

    // CurrentState
    public int CurrentState { get; set; }

    // CurrentStatusId
    public Guid? CurrentStatusId { get; set; }

    // CurrentCommStatusId
    public Guid? CurrentCommStatusId { get; set; }
	
    // Certification
    public Certification Certification { get; set; } = Certification.NotSet;

    // IsRequisite
    public bool? IsRequisite { get; set; }

    // IsApproved
    public bool? IsApproved { get; set; }

    // ApprovedOn
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    // ApprovedByEmployeeId
    public Guid? ApprovedByEmployeeId { get; set; }

    // ApprovedByEmployerId
    public Guid? ApprovedByEmployerId { get; set; }

    // Version
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    // SyncId
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    // IsBroadcast
    public bool IsBroadcast { get; set; }

    // Timestamp
    public DateTime Timestamp { get; set; }

    // IsDownload
    public bool IsDownload { get; set; }

    // IsDeltaServe
    public bool IsDeltaServe { get; set; }
	
    // CreatedByUserId
    public Guid? CreatedByUserId { get; set; }

    // ModifiedByUserId
    public Guid? ModifiedByUserId { get; set; }

    // CreatedByEmployeeId
    public Guid? CreatedByEmployeeId { get; set; }

    // CreatedByEmployerId
    public Guid? CreatedByEmployerId { get; set; }
    
    // ModifiedByEmployeeId
    public Guid? ModifiedByEmployeeId { get; set; }

    // ModifiedByEmployerId
    public Guid? ModifiedByEmployerId { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// The EF Core entity for allowed luggage. Each navigation is paired with a scalar key by the
/// string in its ForeignKey attribute. Renaming an Id property without updating that string
/// therefore breaks the pairing, and the compiler does not catch it. The navigations are declared
/// as interfaces such as ISubCategory and IConsent rather than concrete classes. TravelPlanId,
/// ProposerId, TransactionId, ObjectId and the correlation and tracking Guids have no navigation,
/// so they stay plain values. Each ...ConsentId beside them does resolve to an IConsent.
/// Implementing IMainSubCategoryBaseEntity lets this type be handled wherever that interface is
/// expected, which none of the DTO or model classes can do.
/// </summary>
public class AllowedLuggageCommon : AllowedLuggageCommonBase, IMainSubCategoryBaseEntity
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    // SubCategory
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    // VolumeUoM
    [ForeignKey("VolumeUoMId")]
    public IUnitOfMeasurement VolumeUoM { get; set; }

    // WeightUoM
    [ForeignKey("WeightUoMId")]
    public IUnitOfMeasurement WeightUoM { get; set; }

    // TravelPlanConsent
    [ForeignKey("TravelPlanConsentId")]
    public IConsent TravelPlanConsent { get; set; }

    // PrivacyPolicy
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    // ProposerConsent
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    // TransactionConsent
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    // ObjectConsent
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    // Action
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }

    // Event
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }

    // Activity
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }

    // Contract
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }

    // CurrentStatus
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }

    // CurrentCommStatus
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }

    // ApprovedByEmployee
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    // ApprovedByEmployer
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // CreatedByUser
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    // ModifiedByUser
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

    // CreatedByEmployee
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    // CreatedByEmployer
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
	
    // ModifiedByEmployee
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }

    // ModifiedByEmployer
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Transfer shape with the same navigation names as the entity, each typed as the related record's
/// short DTO and without ForeignKey attributes. A mapper that matches members by name can therefore
/// copy entity to DTO one-to-one. A navigation added to the entity but not here is silently left
/// out of the DTO.
/// </summary>
public class AllowedLuggageCommonDto : AllowedLuggageCommonBase
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    // SubCategory
    public SubCategoryCommonShortDto SubCategory { get; set; }

    // VolumeUoM
    public UnitOfMeasurementCommonShortDto VolumeUoM { get; set; }

    // WeightUoM
    public UnitOfMeasurementCommonShortDto WeightUoM { get; set; }

    // TravelPlanConsent
    public ConsentCommonShortDto TravelPlanConsent { get; set; }

    // PrivacyPolicy
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    // ProposerConsent
    public ConsentCommonShortDto ProposerConsent { get; set; }

    // TransactionConsent
    public ConsentCommonShortDto TransactionConsent { get; set; }

    // ObjectConsent
    public ConsentCommonShortDto ObjectConsent { get; set; }

    // Action
    public ActionCommonShortDto Action { get; set; }

    // Event
    public EventCommonShortDto Event { get; set; }

    // Activity
    public ActivityCommonShortDto Activity { get; set; }

    // Contract
    public ContractCommonShortDto Contract { get; set; }

    // CurrentStatus
    public StatusCommonShortDto CurrentStatus { get; set; }

    // CurrentCommStatus
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }

    // ApprovedByEmployee
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    // ApprovedByEmployer
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    // CreatedByUser
    public UserCommonShortDto CreatedByUser { get; set; }

    // ModifiedByUser
    public UserCommonShortDto ModifiedByUser { get; set; }

    // CreatedByEmployee
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    // CreatedByEmployer
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    // ModifiedByEmployee
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    // ModifiedByEmployer
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Carries only the inherited scalar columns, so related records appear here as bare Ids.
/// </summary>
public class AllowedLuggageCommonShortDto : AllowedLuggageCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}

/// <summary>
/// Model form with exactly the base's scalar members and no navigations.
/// </summary>
public class AllowedLuggageCommonModel : AllowedLuggageCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}
