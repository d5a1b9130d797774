using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.WorkflowManagement;
/// <summary>
/// Base for the stored task, its transfer shapes and model, so a field added here reaches all four
/// types; only TaskCommon carries the SubCategory navigation.
/// </summary>
public abstract class TaskCommonBase : MainSubCategoryBaseEntity, ITask {
    /// <summary>
    /// The consent key is fixed per type: the setter discards any value, so mapping or
    /// deserializing cannot change it.
    /// </summary>
    public override int ConsentKey { get => (int)ConsentKeyEnum.Task; set { } }

    /// <summary>
    /// The database assigns TaskNo on insert, so a value set before saving is not the one stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int TaskNo { get; set; }
    public Guid WorkflowDetailId { get; set; }
    public Guid? TaskTypeId { get; set; }
    public Guid? EmployeeId { get; set; }
    public Guid? UserCalendarBookingId { get; set; }
    public Guid? BusinessDiaryBookingId { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    public bool? IsDelivered { get; set; }
    public bool? IsMessageRead { get; set; }
    /// <summary>
    /// DateTimeOffset keeps the offset, so times entered in different zones still compare
    /// correctly.
    /// </summary>
    public DateTimeOffset TimeFloat { get; set; }
    public Guid ServiceHourId { get; set; }
    /*it is possible to start tasks from location A and end at location B to meet task B starting pickup location
     * A task with IsStartEndLocation is regarded as, such had no starting location and can only end at the assigned location attached*/
    public bool? IsStartEndLocation { get; set; }
    public Guid ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    /// <summary>
    /// LinkInId and LinkOutId are both optional, so a task with neither set stands alone.
    /// </summary>
    public Guid? LinkInId { get; set; }
    public Guid? LinkOutId { get; set; }
    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
}
public class TaskCommon : TaskCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class TaskCommonDto : TaskCommonBase {
}
public class TaskCommonShortDto : TaskCommonBase {
}
public class TaskCommonModel : TaskCommonBase {
}
