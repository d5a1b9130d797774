/*
 * Defines the trust-rating record in five classes sharing one abstract base. The base fixes the
 * consent key and declares every scalar column. The EF Core entity adds interface-typed
 * navigations linked by ForeignKey names. The full DTO repeats those navigations as short DTOs
 * under matching names. The short DTO and the model inherit the scalars and add nothing. A scalar
 * added to the base reaches all the shapes through inheritance. A navigation needs matching edits
 * in both the entity and the DTO.
 */
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.TrustManagement;

/// <summary>
/// Holds every column shared by the trust-rating classes. ConsentKey overrides the inherited member
/// to return 19800 for every instance. Its setter throws nothing and stores nothing, and NotMapped
/// keeps it out of the table. AverageRatingPercentage is a plain decimal, and nothing in these
/// classes limits its range. ServiceProviderId, ProposerId, TransactionId and ObjectId each sit
/// beside a ...ConsentId, and only the consent Ids get navigations in the entity. ExtendedData maps
/// to a PostgreSQL jsonb column, which accepts only valid JSON. Version and SyncId are generated by
/// the database on insert. Certification starts as NotSet, and CurrentState is a plain int.
/// </summary>
public abstract class TrustRatingCommonBase : MainSubCategoryBaseEntity, ITrustRating
{
    #region Properties

    #region Public Properties

    // ConsentKey
    [NotMapped]
    public override int ConsentKey { get => 19800; set { } }

    // SubcategoryTypeId
    public Guid? SubcategoryTypeId { get; set; }

    // ImagePath
    public string? ImagePath { get; set; }

    // Icon
    public string? Icon { get; set; }

    // Infographic
    public InfographicType Infographic { get; set; }

    // ServiceProviderConsentId
    public Guid? ServiceProviderConsentId { get; set; }

    // ServiceProviderId
    public Guid? ServiceProviderId { get; set; }

    // AverageRatingPercentage
    public decimal AverageRatingPercentage { get; set; }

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

    // CreatedByEmployeeId
    public Guid? CreatedByEmployeeId { get; set; }

    // CreatedByEmployerId
    public Guid? CreatedByEmployerId { get; set; }

    // ModifiedByEmployerId
    public Guid? ModifiedByEmployerId { get; set; }

    // ModifiedByEmployeeId
    public Guid? ModifiedByEmployeeId { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// EF Core entity for a trust rating. Each navigation is joined to its key through the ForeignKey
/// string, so renaming an Id property also requires editing that string. ServiceProviderConsent is
/// the navigation found here and not in the review shapes. All navigations are declared as domain
/// interfaces. Implementing IMainSubCategoryBaseEntity sets this type apart from the DTO and model
/// classes.
/// </summary>
public class TrustRatingCommon : TrustRatingCommonBase, IMainSubCategoryBaseEntity
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }

    // SubCategory
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }

    // ServiceProviderConsent
    [ForeignKey("ServiceProviderConsentId")]
    public IConsent ServiceProviderConsent { get; set; }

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

    // CreatedByEmployee
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }

    // CreatedByEmployer
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }

    // ModifiedByEmployer
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Carries the same navigation names as TrustRatingCommon, each typed as a short DTO. Mapping by
/// member name therefore copies them directly. Navigations stay in step only if both classes are
/// edited together.
/// </summary>
public class TrustRatingCommonDto : TrustRatingCommonBase
{
    #region Properties

    #region Navigation Properties

    // SubcategoryType
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    // SubCategory
    public SubCategoryCommonShortDto SubCategory { get; set; }

    // ServiceProviderConsent
    public ConsentCommonShortDto ServiceProviderConsent { get; set; }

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

    // CreatedByEmployee
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    // CreatedByEmployer
    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    // ModifiedByEmployer
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    #endregion

    #endregion
}

/// <summary>
/// Inherits only the base scalars, so related records are exposed solely as Ids.
/// </summary>
public class TrustRatingCommonShortDto : TrustRatingCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}

/// <summary>
/// Model shape with just the inherited scalar members and no navigations.
/// </summary>
public class TrustRatingCommonModel : TrustRatingCommonBase
{
    #region Properties

    #region Constructors

    #endregion

    #endregion
}
