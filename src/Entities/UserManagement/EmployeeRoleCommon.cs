/*
 * Holds a record whose IDs link an employee, employer, group and role under a subcategory,
 * together with consent, messaging, scheduling, approval and audit fields, in four shapes.
 * EmployeeRoleCommonBase declares every scalar field and ID. EmployeeRoleCommon adds a ForeignKey
 * navigation for the IDs that name related records, and ProposerId, TransactionId, ObjectId and
 * the correlation and tracking IDs get none. EmployeeRoleCommonDto repeats those navigations as
 * short DTOs under the same names, while the short DTO and the model inherit the base unchanged.
 * Adding a relation means an ID here, a navigation in the entity and a matching DTO property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UserManagement;

#region Common Base.

/// <summary>
/// The class is abstract, so only the four derived shapes are created, and implementing
/// IEmployeeRole here keeps the shared member list in one place for all of them.
/// </summary>
public abstract class EmployeeRoleCommonBase : MainSubCategoryBaseEntity, IEmployeeRole
{
    #region IEmployeeRole Properties

    /// <summary>
    /// The getter always returns the fixed constant shown, and the setter discards whatever is
    /// assigned. Any write leaves the value unchanged, and it differs from the constant in the
    /// trusted-device base.
    /// </summary>
    public override int ConsentKey { get => 10767; set { } }
    /// <summary>
    /// Nullable Guid IDs act as foreign keys that EmployeeRoleCommon pairs with navigations by
    /// name, and a null ID leaves that link empty.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// EmployeeNo is a plain int rather than a link, so it defaults to 0 when unset and is never
    /// checked against EmployeeId.
    /// </summary>
    public int EmployeeNo { get; set; }
    public Guid? EmployerId { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? GroupId { get; set; }
    public Guid? RoleId { get; set; }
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
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }
    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    /// <summary>
    /// Column(TypeName = "jsonb") makes EF store ExtendedData in a jsonb column, so any non-null
    /// value must be valid JSON text or the database rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")] public string? ExtendedData { get; set; }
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
    /// <summary>
    /// CurrentState is a bare int kept beside CurrentStatusId and CurrentCommStatusId, and only
    /// those two IDs get navigations.
    /// </summary>
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are marked DatabaseGeneratedOption.Identity, so EF expects the database
    /// to produce them when a row is added and reads them back after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a plain DateTime without the timestamptz tag that the other date fields carry.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion IEmployeeRole Properties
}

/// <summary>
/// Carries the navigations EF can load alongside the inherited IDs, and each ForeignKey string must
/// match an ID property name exactly.
/// </summary>
public class EmployeeRoleCommon : EmployeeRoleCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation To Other Entities
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Employer, Employee, Group and Role are the four links the record joins, and all of them are
    /// optional.
    /// </summary>
    [ForeignKey("EmployerId")]
    public IEmployer? Employer { get; set; }

    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }

    [ForeignKey("GroupId")]
    public IGroup? Group { get; set; }

    [ForeignKey("RoleId")]
    public IRole? Role { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Each of the three consent navigations follows its own consent ID, while ProposerId,
    /// TransactionId and ObjectId beside them stay bare Guids.
    /// </summary>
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
    /// Approval, creation and modification each have an employee link and an employer link, and
    /// either or both may be null.
    /// </summary>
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

    #endregion Navigation To Other Entities

}

#endregion Common Base.

#region Common Dto.

/// <summary>
/// The DTO uses the same property names as the entity's navigations but short DTO types, so each
/// relation lines up by name.
/// </summary>
public class EmployeeRoleCommonDto : EmployeeRoleCommonBase
{
    #region Navigation To Other Entities
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public EmployerCommonShortDto? Employer { get; set; }

    public EmployeeCommonShortDto? Employee { get; set; }

    public GroupCommonShortDto? Group { get; set; }

    public RoleCommonShortDto? Role { get; set; }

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

    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion Navigation To Other Entities
}


#endregion Common Dto.

#region Common ShortDto.

/// <summary>
/// Adds no members, so it carries only the inherited scalar fields and IDs, with no related
/// records.
/// </summary>
public class EmployeeRoleCommonShortDto : EmployeeRoleCommonBase
{
}

#endregion Common ShortDto.

#region Common Model.

/// <summary>
/// Has the same member set as the short DTO, and the two differ only by type.
/// </summary>
public class EmployeeRoleCommonModel : EmployeeRoleCommonBase
{
}

#endregion Common Model.
