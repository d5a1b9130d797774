/*
 * Adds nothing to the invitation base, so it carries no nested summaries.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class EmploymentInvitationCommonShortDto : EmploymentInvitationCommonBase
{
}
