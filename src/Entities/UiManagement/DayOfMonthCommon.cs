/*
 * Gives the day-of-month record four shapes over one abstract base. The base holds every scalar
 * column and foreign-key id. The entity adds navigation properties bound to those ids, and the
 * full DTO swaps each navigation for a short DTO of the same name. The short DTO and the model
 * carry the scalars alone. A column added to the base therefore appears in every shape, while a
 * new relation needs an id in the base plus matching entries in both the entity and the full DTO.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.UiManagement;

public abstract class DayOfMonthCommonBase : MainSubCategoryBaseEntity, IDayOfMonth
{
    /// <summary>
    /// The getter returns the same fixed value on every read and the setter discards whatever is
    /// assigned, so mapping or deserialising another value into ConsentKey leaves it unchanged.
    /// </summary>
    public override int ConsentKey { get => 20519; set { } }
    public Guid? SubcategoryTypeId { get; set; }
    // From IDayOfMonth
    public int DayNumber { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Mapped to a PostgreSQL jsonb column, so a non-null string written here must be valid JSON
    /// for the insert or update to succeed.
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
    // IApprobationBase
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// Nullable but initialised to false, so a new record starts as not approved; only an explicit
    /// null assignment gives the third state.
    /// </summary>
    public bool? IsApproved { get; set; } = false;
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    public Guid? ApprovedByEmployerId { get; set; }
    // IDataSynchronization
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    /// <summary>
    /// Like Version above, this is marked as generated on insert. When it is left at 0, the
    /// database supplies the value and EF Core copies it back into the object after saving.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; } = false;
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    // IUserBase
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}

/// <summary>
/// Each ForeignKey string must match the name of the id property it pairs with, so renaming an id
/// in the base without changing the attribute breaks that relation's mapping.
/// </summary>
public class DayOfMonthCommon : DayOfMonthCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// SubCategoryId is not declared in DayOfMonthCommonBase, so this link depends on that name
    /// existing further up the inheritance chain.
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
/// Same scalars as the entity, with each related record replaced by a short DTO under the same
/// property name, so the two shapes line up member for member.
/// </summary>
public class DayOfMonthCommonDto : DayOfMonthCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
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
/// Adds nothing to the base, so it carries the scalar columns and ids without any related records;
/// the model below has the same members.
/// </summary>
public class DayOfMonthCommonShortDto : DayOfMonthCommonBase
{
}

public class DayOfMonthCommonModel : DayOfMonthCommonBase
{ }
