/*
 * Courtesy title entity with no fields of its own; its consent key is ConsentList.CourtesyTitle.
 */
namespace Zennovik.Core.Domain;

public class CourtesyTitle : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.CourtesyTitle;
        }
        set { }
    }
}
