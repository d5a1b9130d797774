/*
 * Empty subclass of BasicNeedCommonBase, giving a distinct model type with the same members.
 */
namespace Zennovik.Core.Domain.Entities.SponsorManagement
{
    public class BasicNeedCommonModel : BasicNeedCommonBase
    {
    }
}
