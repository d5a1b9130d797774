/*
 * Concrete, member-less ProjectTemplateCommonBase subclass that carries only the inherited fields.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class ProjectTemplateCommonModel : ProjectTemplateCommonBase
{
}
