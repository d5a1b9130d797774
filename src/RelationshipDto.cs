/*
 * Relationship DTO holding the base DTO fields under a fixed ConsentList.Relationship key.
 */
namespace Zennovik.Core.Domain;

public class RelationshipDto : MainSubcategoryBaseDto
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
