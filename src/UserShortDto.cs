/*
 * Short user view; ActivityApparatusDto uses it for its creator and modifier.
 */
namespace Zennovik.Core.Domain;

public class UserShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.User;
        }
        set { }
    }
}
