/*
 * Holds the scalar fields of a sub-project template and matches SubProjectCommonBase field for
 * field, with three differences: rows are numbered through SubProjectTemplateNo, the IsOutsourced,
 * IsLead and IsBanked flags are absent, and ConsentKey is 10105. Keys, times, transit and
 * correlation fields, approval data and audit keys are declared in the same order as in
 * SubProjectCommonBase, so keeping the two classes in step means editing both.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public abstract class SubProjectTemplateCommonBase : MainSubCategoryBaseEntity, ISubProjectTemplate
{
    /// <summary>
    /// The getter always returns 10105 and the setter ignores assignments, which keeps this type's
    /// key apart from the 10106 of SubProjectCommonBase.
    /// </summary>
    public override int ConsentKey { get => 10105; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Generated by the database on insert, as are Version and SyncId below.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SubProjectTemplateNo { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public string? MerchandiseBarcode { get; set; }
    /// <summary>
    /// This is the only non-nullable key among the Guid fields of this class.
    /// </summary>
    public Guid ScaleBaseId { get; set; }
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid? ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
    /// <summary>
    /// Both counts default to 0 when unset, and nothing here checks MinAttendees against
    /// MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }
    public Guid? LinkInId { get; set; }
    public bool? IsPredecessor { get; set; }
    public Guid? LinkOutId { get; set; }
    public bool? IsSuccessor { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    /// <summary>
    /// The custom timestamptz tag also appears on EndDateTime, ExpirationTime, ApprovedOn and on
    /// the TimeSpan fields TimeDuration and Delay.
    /// </summary>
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
    /// This jsonb column attribute applies to ExtendedData below, across the comment line.
    /// </summary>
    [Column(TypeName = "jsonb")]
                                //house keepings - Transit fields
    public string? ExtendedData { get; set; }
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    //House keepings - Transit fields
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
    //House keepings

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
    /// Version and SyncId are generated by the database on insert, like SubProjectTemplateNo.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp has no timestamptz tag, unlike the other DateTime fields in this class.
    /// </summary>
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
