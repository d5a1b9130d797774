/*
 * Short summary shape of a sub-project template: base columns only, without navigations.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement
{
    public class SubProjectTemplateCommonShortDto : SubProjectTemplateCommonBase
    {
    }
}
