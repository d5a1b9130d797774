/*
 * Holds a device record for one employee: an address string, a verification token and a verified
 * flag, plus the same consent, messaging, scheduling, approval and audit fields as the role
 * record. EmployeeTrustedDeviceCommonBase declares every scalar field and ID.
 * EmployeeTrustedDeviceCommon adds ForeignKey navigations for the IDs that name related records,
 * while EmployeeTrustedDeviceCommonDto repeats them as short DTOs under the same names. The short
 * DTO and the model inherit the base unchanged. A new relation needs an ID here, a navigation in
 * the entity and a matching DTO property.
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
/// The class is abstract, so only the derived shapes are created, and it keeps the
/// IEmployeeTrustedDevice member list in one place for all four of them.
/// </summary>
public abstract class EmployeeTrustedDeviceCommonBase : MainSubCategoryBaseEntity, IEmployeeTrustedDevice
{
    #region IEmployeeTrustedDevice Properties

    /// <summary>
    /// The getter always returns the fixed constant shown, and the setter ignores assignments. The
    /// value differs from the one in EmployeeRoleCommonBase, so each record kind keeps its own key.
    /// </summary>
    public override int ConsentKey { get => 10762; set { } }

    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// EmployeeId is the only person link on a device, and unlike the role record there is no
    /// EmployerId, GroupId or RoleId.
    /// </summary>
    public Guid? EmployeeId { get; set; }
    public int EmployeeNo { get; set; }
    /// <summary>
    /// MacAddress and DeviceVerificationToken are free strings with no format or length rule
    /// declared here. IsDeviceVerified is nullable, so a record can hold true, false or no answer
    /// yet.
    /// </summary>
    public string? MacAddress { get; set; }
    public string? DeviceVerificationToken { get; set; }
    public bool? IsDeviceVerified { get; set; }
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
    /// The jsonb column type makes any non-null ExtendedData value fail on save unless it is valid
    /// JSON text.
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
    /// CurrentState is a bare int, and only CurrentStatusId and CurrentCommStatusId beside it get
    /// navigations.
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
    /// to produce them on insert and reads them back after saving.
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
    #endregion IEmployeeTrustedDevice Properties
}

/// <summary>
/// Carries the navigations EF can load next to the inherited IDs, and each ForeignKey string must
/// match an ID property name exactly or the link is lost.
/// </summary>
public class EmployeeTrustedDeviceCommon : EmployeeTrustedDeviceCommonBase, IMainSubCategoryBaseEntity
{
    #region Navigation To Other Entities
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    /// <summary>
    /// Employee is the single owning link of the device and may be null when EmployeeId is unset.
    /// </summary>
    [ForeignKey("EmployeeId")]
    public IEmployee? Employee { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Each consent navigation follows its own consent ID, while ProposerId, TransactionId and
    /// ObjectId have no navigation and stay bare Guids.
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
/// The DTO keeps the entity's navigation names but types them as short DTOs, so each relation lines
/// up by name with the entity.
/// </summary>
public class EmployeeTrustedDeviceCommonDto : EmployeeTrustedDeviceCommonBase
{
    #region Navigation To Other Entities
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public EmployeeCommonShortDto? Employee { get; set; }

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
/// Adds no members, so it carries only the inherited scalar fields and IDs, including the token and
/// verified flag.
/// </summary>
public class EmployeeTrustedDeviceCommonShortDto : EmployeeTrustedDeviceCommonBase
{
}

#endregion Common ShortDto.

#region Common Model.

/// <summary>
/// Has the same member set as the short DTO, and the two differ only by type.
/// </summary>
public class EmployeeTrustedDeviceCommonModel : EmployeeTrustedDeviceCommonBase
{
}

#endregion Common Model.
