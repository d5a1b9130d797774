/*
 * Short role view with a fixed ConsentList.Role key.
 */
namespace Zennovik.Core.Domain;

public class RoleShortDto : MainSubcategoryBaseShortDto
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
