/*
 * Defines the stored shape of a sponsorship target area and its transfer variants, which all share
 * one abstract base of scalar columns and foreign-key ids. SponsorshipTargetAreaCommon adds entity
 * navigations bound to those ids through ForeignKey attributes. SponsorshipTargetAreaCommonDto
 * uses the same navigation names but holds short DTOs instead of entities. The short DTO and model
 * types add nothing, so they carry only the base columns. Spatial and JSON fields use
 * PostgreSQL-specific types through Npgsql and jsonb.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.SponsorManagement;

/// <summary>
/// Every column and key id is declared here, so the entity and all three transfer shapes below pick
/// up a field added to this base without further changes.
/// </summary>
public abstract class SponsorshipTargetAreaCommonBase : MainSubCategoryBaseEntity, ISponsorshipTargetArea
{
    /// <summary>
    /// The getter always returns the same constant and the setter discards its value, so assigning
    /// ConsentKey by hand, by a mapper or by deserialization has no effect and every instance
    /// reports 90606.
    /// </summary>
    public override int ConsentKey
    {
        get => 90606;
        set
        { }
    }

    public Guid? SubcategoryTypeId { get; set; }


    public Guid? SponseeId { get; set; }
    public Guid? NecessityConsentId { get; set; }
    public Guid? NecessityId { get; set; }
    public bool? IsEssential { get; set; }

    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    public Guid? BucketDetailConsentId { get; set; }
    public Guid? BucketDetailAccessKeyId { get; set; }

    /// <summary>
    /// These Npgsql geometric types map to PostgreSQL polygon, point and line segment values. All
    /// four are nullable, so an area may have none, some or all of them set.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// The value is held as a raw string and the code never parses it. The jsonb column type means
    /// PostgreSQL rejects text that is not valid JSON when the row is written.
    /// </summary>
    [Column(TypeName = "jsonb")] 
    public string? AdministrativeData { get; set; } = default;

    public bool? IsTransportHire { get; set; }
    public bool? IsTravelService { get; set; }
    public bool? IsFreightService { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }

    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; } = default;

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
    /// CurrentState is a non-nullable int, unlike most fields here, so a new instance starts at 0
    /// rather than null.
    /// </summary>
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
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// The database generates this value on insert, so before the row is saved the property holds
    /// its default of 0.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
    public int Version { get; set; } = default;

    /// <summary>
    /// SyncId is also database-generated and reads 0 on an unsaved instance.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)] 
    public int SyncId { get; set; } = default;

    public bool IsBroadcast { get; set; } = default;
    /// <summary>
    /// Timestamp is a non-nullable DateTime, so an instance that never sets it holds
    /// DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; } = default;
    public bool IsDownload { get; set; } = default;
    public bool IsDeltaServe { get; set; } = default;

    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}



/// <summary>
/// Every navigation below is nullable and names its key property by string. Ids such as
/// NecessityId, ProposerId, TransactionId, ObjectId and CorrelationId have no navigation here and
/// stay plain values.
/// </summary>
public class SponsorshipTargetAreaCommon :
    SponsorshipTargetAreaCommonBase, IMainSubCategoryBaseEntity

{
#region Common Navigation Properties

    [ForeignKey("SubcategoryTypeId")] 
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// SubCategoryId is not declared on SponsorshipTargetAreaCommonBase, so this key must come from
    /// the inherited MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubCategoryId")] 
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey("SponseeId")] 
    public INeedy? Sponsee { get; set; }

    /// <summary>
    /// Five navigations share the IConsent type and are told apart only by their ForeignKey
    /// strings. Renaming an id property in the base without updating the matching string here
    /// breaks that link.
    /// </summary>
    [ForeignKey("NecessityConsentId")] 
    public IConsent? NecessityConsent { get; set; }


    [ForeignKey("BucketDetailConsentId")] 
    public IConsent? BucketDetailConsent { get; set; }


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
    /// Approval and the created/modified audit each link to both an employee and an employer.
    /// Because every key is nullable, either, both or neither may be set.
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

#endregion
}





/// <summary>
/// The DTO inherits all base columns and pairs each entity navigation with a short DTO of the same
/// property name. No ForeignKey attributes tie these nested objects to the id properties, so
/// whoever fills the DTO must keep the id and its nested object consistent.
/// </summary>
public class SponsorshipTargetAreaCommonDto : SponsorshipTargetAreaCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public NeedyCommonShortDto? Sponsee { get; set; }
    public ConsentCommonShortDto? NecessityConsent { get; set; }
    public ConsentCommonShortDto? BucketDetailConsent { get; set; }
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
/// This type declares no members of its own, so it carries only the base columns and key ids, with
/// no nested related objects.
/// </summary>
public class SponsorshipTargetAreaCommonShortDto : SponsorshipTargetAreaCommonBase
{
}


/// <summary>
/// This type is also empty, so its content matches the short DTO and only the type name differs.
/// </summary>
public class SponsorshipTargetAreaCommonModel : SponsorshipTargetAreaCommonBase
{
}
