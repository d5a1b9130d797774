/*
 * Short profession view with a fixed ConsentList.Profession key; writes to it are dropped.
 */
namespace Zennovik.Core.Domain;
public class ProfessionShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Profession;
        }
        set { }
    }
}
