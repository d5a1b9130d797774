/*
 * Short relationship view; ConsentKey reads ConsentList.Relationship and the setter discards
 * values.
 */
namespace Zennovik.Core.Domain;
public class RelationshipShortDto : MainSubcategoryBaseShortDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Relationship;
        }
        set { }
    }
}
