/*
 * Defines the showcase record in four shapes that share one abstract base of scalar columns. The
 * base holds keys, measurements, messaging fields, approval data and audit data.
 * MerchandiseShowcaseCommon adds navigation properties for many of the Guid keys, each bound to
 * its key by a ForeignKey attribute. MerchandiseShowcaseCommonDto reuses those navigation names
 * but holds short DTOs instead of the entity interfaces, and the ShortDto and Model types add
 * nothing. Because every shape inherits the same base, a scalar column added there reaches all
 * four at once, while a new relation has to be added to both the entity and the DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

/// <summary>
/// Abstract, so only the four derived shapes are created. It carries columns only and no relations,
/// which lets the DTO types reuse it without pulling in entity interfaces.
/// </summary>
public abstract class MerchandiseShowcaseCommonBase : MainSubCategoryBaseEntity, IMerchandiseShowcase
{
    /// <summary>
    /// The getter returns a fixed number for this type and the setter discards any value. Mappers,
    /// deserializers or callers that assign ConsentKey therefore leave it unchanged. The detail
    /// type uses a different constant.
    /// </summary>
    public override int ConsentKey { get => 10514; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// With Identity, the database fills this number when the row is added, so a new instance
    /// leaves it at 0 and reads the generated value back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int MerchandiseShowcaseNo { get; set; }
    public string? Alpha3Code { get; set; }
    public int AlphaNumericCode { get; set; }
    public Guid? LocalAuthorityId { get; set; }
    /// <summary>
    /// Carries the custom data type name timestamptz. Despite its name, the property holds a full
    /// date and time.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? EstablishYear { get; set; }
    public int NumberOfSubobject { get; set; }
    public decimal? AreaSquareMeters { get; set; }
    public decimal? VolumeCubicMeters { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Npgsql's polygon type, matching a PostgreSQL polygon column; it is null when no shape is
    /// stored.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as PostgreSQL jsonb, so the string must be valid JSON or the database rejects the
    /// write. Nothing in these classes parses it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    /// <summary>
    /// ProposerId, TransactionId and ObjectId have no navigation property in the entity or DTO
    /// shape, so they are stored as bare identifiers with no foreign key declared here.
    /// </summary>
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
    /// <summary>
    /// These messaging fields are plain columns that nothing here reads or validates. Headers is a
    /// single string, not a key-value collection.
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
    /// <summary>
    /// The correlation and tracking Guids also have no navigation, so no relationship is declared
    /// for them.
    /// </summary>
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
    /// Version and SyncId are also generated by the database when the row is added; new rows leave
    /// them at 0.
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

public class MerchandiseShowcaseCommon : MerchandiseShowcaseCommonBase
{
    /// <summary>
    /// Each ForeignKey names its scalar key through nameof, so renaming a key property in the base
    /// breaks the build here instead of silently unbinding the relation.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in MerchandiseShowcaseCommonBase; it is inherited from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey(nameof(LocalAuthorityId))]
    public IAuthority? LocalAuthority { get; set; }
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }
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

public class MerchandiseShowcaseCommonDto : MerchandiseShowcaseCommonBase
{
    /// <summary>
    /// These use the same property names as the entity navigations, so a name-based mapper can pair
    /// them. Each is typed as a short DTO from another namespace, so no entity interface is
    /// exposed.
    /// </summary>
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }
    public Entities.AccreditationManagement.AuthorityCommonShortDto? LocalAuthority { get; set; }
    public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
    public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
    public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
    public Entities.StateManagement.EventCommonShortDto? Event { get; set; }
    public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }
    public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }
    public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
    public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
    public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
	public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
	public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it exposes only the base scalar columns and none of the related objects.
/// </summary>
public class MerchandiseShowcaseCommonShortDto : MerchandiseShowcaseCommonBase
{

}

/// <summary>
/// Adds no members; its shape matches MerchandiseShowcaseCommonShortDto exactly.
/// </summary>
public class MerchandiseShowcaseCommonModel : MerchandiseShowcaseCommonBase
{

}
