/*
 * Skill entity adding an ISCO integer that defaults to 0.
 */
namespace Zennovik.Core.Domain;

public class Skill : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Skill;
        }
        set { }
    }
    public int ISCO { get; set; } = 0;
}
