/*
 * Member-less ProjectTemplateCommonBase subclass whose shape is exactly the inherited base fields.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement;

public class ProjectTemplateCommonShortDto : ProjectTemplateCommonBase
{
}
