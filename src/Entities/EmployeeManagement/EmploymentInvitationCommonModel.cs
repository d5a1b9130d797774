/*
 * Holds only the inherited invitation fields, with no related-record summaries.
 */
namespace Zennovik.Core.Domain.Entities.EmployeeManagement;

public class EmploymentInvitationCommonModel : EmploymentInvitationCommonBase
{
}
