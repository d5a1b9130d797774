/*
 * Model shape of a sub-project template that adds nothing to its base.
 */
namespace Zennovik.Core.Domain.Entities.ProjectManagement
{
    public class SubProjectTemplateCommonModel : SubProjectTemplateCommonBase
    {
    }
}
