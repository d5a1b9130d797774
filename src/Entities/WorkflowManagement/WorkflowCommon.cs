/*
 * Ties a job to a client and a contractor, each by a required consent id and an optional own id.
 * It also holds a service hour, an identification number and an optional advisor. The abstract
 * base holds every column; the persisted subclass adds the sub-category navigation, and the DTO
 * and model subclasses add nothing.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.WorkflowManagement;
public abstract class WorkflowCommonBase : MainSubCategoryBaseEntity, IWorkflow {
    public override int ConsentKey { get => (int)ConsentKeyEnum.Workflow; set { } }

    public Guid? WorkflowTypeId { get; set; }
    // AdvisorId is the EmployeeId identified as the last updater on the workflow action
    public Guid? AdvisorId { get; set; }
    public Guid JobId { get; set; }
    /// <summary>
    /// This int has no database-generated attribute, unlike the identity numbers in the sibling
    /// entities. The application must therefore supply its value.
    /// </summary>
    public int IdentificationNo { get; set; }
    public Guid ServiceHourId { get; set; }
    public Guid ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public Guid ContractorConsentId { get; set; }
    public Guid? ContractorId { get; set; }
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
public class WorkflowCommon : WorkflowCommonBase {
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; } = default!;
}
public class WorkflowCommonDto : WorkflowCommonBase {
}
public class WorkflowCommonShortDto : WorkflowCommonBase {
}
public class WorkflowCommonModel : WorkflowCommonBase {
}
