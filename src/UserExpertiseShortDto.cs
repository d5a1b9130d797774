/*
 * Short user expertise view with a fixed ConsentList.UserExpertise key.
 */
namespace Zennovik.Core.Domain;
public class UserExpertiseShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.UserExpertise;
        }
        set { }
    }
}
