/*
 * Defines the stored shape of a company record and a variant of it that carries relations.
 * CompanyCommonBase extends MainSubCategoryBaseEntity and implements ICompany with scalar columns:
 * identity numbers, tax and logo data, verification and renewal dates, consent and correlation
 * keys, approval and audit keys, and sync flags. CompanyCommon adds one interface-typed navigation
 * property per key, and a ForeignKey name string ties each one to its key. CompanyCommonDto,
 * CompanyCommonModel and CompanyCommonShortDto all derive from CompanyCommonBase, so a column
 * added here reaches every one of them.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.CompanyManagement;

public abstract class CompanyCommonBase : MainSubCategoryBaseEntity, ICompany
{
    /// <summary>
    /// The getter always returns 19701 and the setter discards its value. Assigning ConsentKey, for
    /// example from a payload carrying 5, still leaves it reading 19701.
    /// </summary>
    public override int ConsentKey { get => 19701; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Marked as generated by the database on insert, so read CompanyNo back after saving rather
    /// than assigning it in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int CompanyNo { get; set; }
    public Guid? RegulatoryAuthorityId { get; set; }
    public string? TaxNumber { get; set; }
    public byte[]? CompanyLogo { get; set; }
    /// <summary>
    /// The timestamptz name marks this as a PostgreSQL timestamp-with-time-zone value, as on the
    /// other nullable dates below.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? CompanyStratDate { get; set; }
    public Guid? AddressId { get; set; }
    public bool? IsCompanyVerified { get; set; }
    [DataType("timestamptz")]
    public DateTime? RenewalDate { get; set; }
    public int? IndustryGroupGICSCode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public int TrustRating { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// Stored in a PostgreSQL jsonb column. A non-null value must be valid JSON text or the
    /// database rejects the write, while null is accepted.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }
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
    /// Version and SyncId are database-generated like CompanyNo, so their values come from the
    /// database rather than from code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable, and it lacks the timestamptz annotation the other dates carry. If it is never
    /// assigned, it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe  { get; set; }
    /// <summary>
    /// A ForeignKey string on CompanyCommon names each of these audit keys. Renaming one requires
    /// changing that string too, because the compiler does not check it.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Adds navigation properties typed as interfaces. Each ForeignKey attribute names the key property
/// whose value identifies the related record, so a key and its navigation must be renamed or
/// removed together.
/// </summary>
public class CompanyCommon : CompanyCommonBase
{
    #region  Domain
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in CompanyCommonBase, so this string relies on a property of
    /// that name on an inherited type.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }  
    [ForeignKey("RegulatoryAuthorityId")]
    public IAuthority? RegulatoryAuthority { get; set; }
    [ForeignKey("AddressId")]
    public IAddress? Address { get; set; }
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
