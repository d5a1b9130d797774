/*
 * Professional entity adding an ISCO integer that starts at 0.
 */
namespace Zennovik.Core.Domain;

public class Professional : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Professional;
        }
        set { }
    }
    public int ISCO { get; set; } = 0;
}
