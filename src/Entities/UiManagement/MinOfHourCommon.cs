/*
 * Defines the stored minute-of-hour record, which carries both a minute and a second number,
 * together with its transfer shapes. The abstract base owns the scalar columns. The entity links
 * those ids to related records through ForeignKey-bound navigations, and the DTO swaps each
 * navigation for a short DTO. The short DTO and the model are concrete forms of the base with
 * nothing added.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UiManagement;

public abstract class MinOfHourCommonBase : MainSubCategoryBaseEntity, IMinOfHour, IFlexDataRoute, IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization, Interfaces.IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Fixed at 20516 whatever is assigned: the empty setter drops any value written, so the key
    /// cannot differ between instances.
    /// </summary>
    public override int ConsentKey { get => 20516; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// MinuteNumber and SecondNumber are separate ints with no range checks here, so values such as
    /// 75 or -1 are stored as given.
    /// </summary>
    public int MinuteNumber { get; set; }

    public int SecondNumber { get; set; }

    public string? ImagePath { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// The jsonb column type makes PostgreSQL parse the string on write, so malformed JSON fails
    /// the save instead of being stored as text.
    /// </summary>
    [Column(TypeName = "jsonb")] 
    public string? ExtendedData { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Enums.Certification Certification { get; set; }

    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    /// <summary>
    /// An approval can be recorded against an employee id, an employer id or both; nothing here
    /// requires exactly one.
    /// </summary>
    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// The database supplies Version and SyncId on insert, so read them after saving instead of
    /// assigning them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }

    public DateTime Timestamp { get; set; }

    public bool IsDownload { get; set; }

    public bool IsDeltaServe { get; set; }

    /// <summary>
    /// The creator and the modifier can each be recorded as a user, an employee or an employer: six
    /// independent nullable ids, each matched by a navigation on the entity.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Only this shape implements IMainSubCategoryBaseEntity; the DTO, the short DTO and the model do
/// not.
/// </summary>
public class MinOfHourCommon : MinOfHourCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }

    /// <summary>
    /// Pairs this navigation with SubCategoryId, which keeps it apart from SubcategoryType above,
    /// whose key is SubcategoryTypeId.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }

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
}

/// <summary>
/// Reuses the entity's navigation names with short DTO types, so property names line up one to one
/// between the entity and the DTO.
/// </summary>
public class MinOfHourCommonDto : MinOfHourCommonBase
{
    public CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    public StateManagement.ActionCommonShortDto? Action { get; set; }

    public StateManagement.EventCommonShortDto? Event { get; set; }

    public StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

public class MinOfHourCommonShortDto : MinOfHourCommonBase;

/// <summary>
/// Like the short DTO above, the model is only a concrete form of the base.
/// </summary>
public class MinOfHourCommonModel : MinOfHourCommonBase;
