/*
 * Three shapes of an event built on EventCommonBase. EventCommonDto adds related records as short
 * DTOs, EventCommonShortDto adds only the related activity, and EventCommonModel adds nothing.
 * Because EventCommonDto.Event is an EventCommonShortDto, an embedded event carries just one
 * nested level.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement;

public class EventCommonDto : EventCommonBase
{
    /// <summary>
    /// The new modifier hides any same-named inherited member. Code holding an EventCommonDto
    /// reference sees the short DTO, while code holding an EventCommonBase reference still reaches
    /// the base member.
    /// </summary>
    public new SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public new SubCategoryCommonShortDto? SubCategory { get; set; }
    public LinkingKeyCommonShortDto? LinkIn { get; set; }
    public LinkingKeyCommonShortDto? LinkOut { get; set; }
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
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
/// <summary>
/// Keeping this to one nested object stops a DTO that embeds an event from pulling in that event's
/// full set of related records.
/// </summary>
public class EventCommonShortDto : EventCommonBase
{
    public ActivityCommonShortDto? Activity { get; set; }
}
/// <summary>
/// Declares no members of its own, so it exposes exactly the base's properties.
/// </summary>
public class EventCommonModel : EventCommonBase
{
}
