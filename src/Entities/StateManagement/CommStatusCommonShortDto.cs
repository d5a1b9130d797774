/*
 * Short form of a comm status: base columns only, with no navigation properties.
 */
namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public class CommStatusCommonShortDto : CommStatusCommonBase
    {
    }
}
