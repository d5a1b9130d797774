/*
 * Member-less SubProjectCommonBase subclass with the same fields as SubProjectCommonModel.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class SubProjectCommonShortDto : SubProjectCommonBase
{
}
