/*
 * Bed shape that inherits every base column and no navigation.
 */
namespace Zennovik.Core.Domain.Entities.PersonageManagement
{
    public class BedCommonShortDto: BedCommonBase
    {

    }
}
