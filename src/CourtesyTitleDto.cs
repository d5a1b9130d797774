/*
 * Courtesy title DTO exposing the base DTO fields under a fixed ConsentList.CourtesyTitle key.
 */
namespace Zennovik.Core.Domain;
public class CourtesyTitleDto : MainSubcategoryBaseDto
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
