/*
 * Holds every scalar column of a business record. It mirrors BranchCommonBase field for field,
 * except for the number, the verification flag, the GICS code and an added logo byte array.
 * Related records are referenced by nullable Guid keys, PostgreSQL-specific fields use polygon and
 * jsonb types, and messaging, approval and audit data sit alongside. BusinessCommon extends it
 * with navigations, and the consent key is fixed per class rather than stored.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CompanyManagement;

public abstract class BusinessCommonBase : MainSubCategoryBaseEntity, IBusiness
{
    /// <summary>
    /// Always returns 19703 and ignores assignments. Business objects therefore report a key
    /// different from branch objects (19704), no matter what a mapper writes.
    /// </summary>
    public override int ConsentKey { get { return 19703; } set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Identity-generated, so a new business normally leaves BusinessNo at 0 and gets its number
    /// from the database on insert.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int BusinessNo { get; set; }
    public string? TaxNumber { get; set; }
    /// <summary>
    /// Holds the logo bytes themselves, while ImagePath below only points to a logo kept elsewhere;
    /// nothing here stops both from being set.
    /// </summary>
    public byte[]? BusinessLogo { get; set; }
    [DataType("timestamptz")]
    public DateTime? StratDate { get; set; }
    public Guid? AddressId { get; set; }
    public bool? IsBusinessVerified { get; set; }
    [DataType("timestamptz")]
    public DateTime? RenewalDate { get; set; }
    public int? IndustryGICSCode { get; set; }
    /// <summary>
    /// Pfad zum Logo (falls von NextCloud geholt,ansonsten lokaler Pfad)
    /// </summary>
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public int TrustRating { get; set; }
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as jsonb yet typed as string, so the JSON is serialized and parsed outside this
    /// class. ExtendedData works the same way.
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
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Serialisierung (Json)
    /// </summary>
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    /// <summary>
    /// Abrechnungsschlüssen
    /// </summary>
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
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
    /// Version and SyncId are also identity-generated, so like BusinessNo they are normally filled
    /// by the database on insert.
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
