/*
 * Short skill view keyed to ConsentList.Skill.
 */
namespace Zennovik.Core.Domain;

public class SkillShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Skill;
        }
        set { }
    }
}
