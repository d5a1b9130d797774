/*
 * Role entity with no fields of its own, keyed to ConsentList.Role.
 */
namespace Zennovik.Core.Domain;

public class Role : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Role;
        }
        set { }
    }
}
