/*
 * Group entity with no fields of its own, keyed to ConsentList.Group.
 */
namespace Zennovik.Core.Domain;

public class Group : MainSubCategoryBaseEntity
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
