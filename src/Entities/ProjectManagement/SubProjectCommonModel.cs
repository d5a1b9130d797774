/*
 * Concrete, member-less SubProjectCommonBase subclass that carries only the inherited scalar
 * fields.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class SubProjectCommonModel : SubProjectCommonBase
{
}
