/*
 * Short group view with a fixed ConsentList.Group key; writes to it are ignored.
 */
namespace Zennovik.Core.Domain;

public class GroupShortDto: MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Group;
        }
        set { }
    }
}
