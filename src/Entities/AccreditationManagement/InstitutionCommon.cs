/*
 * Defines institution records in two layers: an abstract base of scalar columns and a concrete
 * entity that adds navigation properties. InstitutionCommonBase holds nullable Guid ids,
 * message-routing fields, approval and audit fields, and a fixed ConsentKey. InstitutionCommon
 * pairs each id with an interface-typed navigation through a ForeignKey attribute naming that id,
 * so the id and its navigation describe one relation. Classes deriving from the base instead of
 * from InstitutionCommon get the ids but none of these navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccreditationManagement;

/// <summary>
/// Abstract, so it is used only through subclasses. It implements IInstitution with scalar columns
/// only.
/// </summary>
public abstract class InstitutionCommonBase : MainSubCategoryBaseEntity, IInstitution
{
    /// <summary>
    /// Unlike the license and accounting-head bases, this base carries an institution-specific
    /// consent id, which InstitutionCommon links to InstitutionConsent.
    /// </summary>
    public Guid? InstitutionConsentId { get; set; }

    /// <summary>
    /// Always reads 19103. Any assignment is dropped by the empty setter.
    /// </summary>
    public override int ConsentKey { set { } get => 19103; }
    public Guid? SubcategoryTypeId { get; set; }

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
    /// Mapped to a jsonb column, and the text is kept exactly as given.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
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

    public int CurrentState { get; set; } = 0;
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")] public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Marked as generated by the database when the row is inserted. SyncId below carries the same
    /// marking.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Adds IMainSubCategoryBaseEntity and the navigation layer over InstitutionCommonBase, with no new
/// scalar fields.
/// </summary>
public class InstitutionCommon : InstitutionCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Each ForeignKey names the scalar id that stores the relation, so the id and the navigation
    /// describe the same link. Every navigation here is nullable, even where the DTO declares its
    /// counterpart non-nullable.
    /// </summary>
    [ForeignKey("InstitutionConsentId")] public IConsent? InstitutionConsent { get; set; }
    [ForeignKey("SubcategoryTypeId")] public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in InstitutionCommonBase. The key is resolved by that name on
    /// the entity.
    /// </summary>
    [ForeignKey("SubCategoryId")] public ISubCategory? SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")] public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")] public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")] public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")] public IConsent? ObjectConsent { get; set; }
    [ForeignKey("ActionId")] public IAction? Action { get; set; }
    [ForeignKey("EventId")] public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")] public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")] public IContract? Contract { get; set; }
    [ForeignKey("CurrentStatusId")] public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")] public ICommStatus? CurrentCommStatus { get; set; }
    [ForeignKey("ApprovedByEmployeeId")] public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")] public IEmployer? ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByEmployeeId")] public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")] public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")] public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")] public IEmployer? ModifiedByEmployer { get; set; }
}
