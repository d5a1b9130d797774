/*
 * Holds every scalar column of a branch record. Related records are referenced by nullable Guid
 * keys, alongside registration and verification data, PostgreSQL geometry and jsonb fields,
 * messaging fields, approval data and audit keys. BranchCommon, BranchCommonDto, BranchCommonModel
 * and BranchCommonShortDto all inherit it, so a field added here appears in the entity and in
 * every transfer shape at once. The consent key is fixed per class rather than stored.
 */
using NpgsqlTypes;
using Zennovik.Core.Domain.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.CompanyManagement;
public abstract class BranchCommonBase : MainSubCategoryBaseEntity, IBranch
{
    /// <summary>
    /// The getter always returns 19704 and the setter discards whatever is assigned. Every
    /// branch-derived object therefore reports the same key, even after a mapper or deserializer
    /// writes to it.
    /// </summary>
    public override int ConsentKey { get { return 19704; } set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked for database identity generation, so a new row normally leaves it at 0 and reads back
    /// the generated number after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int BranchNo { get; set; }
    public string? TaxNumber { get; set; }
    /// <summary>
    /// Tagged with the custom data type name timestamptz, as are the other nullable date fields
    /// here.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? StratDate { get; set; }
    public Guid? AddressId { get; set; }
    public bool? IsBranchVerified { get; set; }
    [DataType("timestamptz")]
    public DateTime? RenewalDate { get; set; }
    public int? SubIndustryGICSCode { get; set; }
    /// <summary>
    /// Pfad zum Logo (falls von NextCloud geholt,ansonsten lokaler Pfad)
    /// </summary>
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public int TrustRating { get; set; }
    /// <summary>
    /// Npgsql's polygon type, so this field maps only to a PostgreSQL polygon column.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stored as a jsonb column but exposed as a raw string, so callers serialize and parse the
    /// JSON themselves. ExtendedData below works the same way.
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
    /// Version and SyncId are marked identity-generated like BranchNo, so on insert the database
    /// normally supplies both.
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
