/*
 * Empty subclass of BasicNeedCommonBase, giving a distinct short DTO type with the same members.
 */
namespace Zennovik.Core.Domain.Entities.SponsorManagement
{
    public class BasicNeedCommonShortDto : BasicNeedCommonBase
    {
    }
}
