/*
 * Defines the stored shape of a department record and a variant of it that carries relations. It
 * follows the company entities' pattern but has no address, regulatory authority, tax, role flags
 * or user-level audit keys. DepartmentCommonBase holds the scalar columns, including a PostgreSQL
 * polygon floor plan and two jsonb documents. DepartmentCommon adds interface-typed navigation
 * properties, bound to those keys through ForeignKey name strings. DepartmentCommonDto,
 * DepartmentCommonModel and DepartmentCommonShortDto all derive from DepartmentCommonBase.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.CompanyManagement;

public abstract class DepartmentCommonBase : MainSubCategoryBaseEntity, IDepartment
{
    /// <summary>
    /// The key is the ConsentList.Department enum member cast to int. The empty setter discards any
    /// assigned value, so the key stays the same for every department.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentList.Department; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// DepartmentNo, Version and SyncId are all database-generated on insert, so read them back
    /// after saving rather than setting them in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int DepartmentNo { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Maps to the PostgreSQL polygon type through Npgsql, and null stores no polygon.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// AdministrativeData and ExtendedData are both jsonb columns. A non-null value must be valid
    /// JSON text or PostgreSQL rejects the write.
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
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Not nullable and, unlike the other dates, has no timestamptz annotation. An unassigned value
    /// is DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe  { get; set; }
    /// <summary>
    /// Audit keys here cover employees and employers only. A ForeignKey string on DepartmentCommon
    /// names each one, so renaming a key means changing that string as well.
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each ForeignKey attribute names the key property holding the related record's id. The compiler
/// does not check those strings against the base class properties.
/// </summary>
public class DepartmentCommon : DepartmentCommonBase
{
    #region  Domain
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in DepartmentCommonBase, so this string relies on a property
    /// of that name on an inherited type.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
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
