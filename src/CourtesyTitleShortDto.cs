/*
 * Short courtesy title view; ConsentKey returns ConsentList.CourtesyTitle and ignores assignment.
 */
namespace Zennovik.Core.Domain;

public class CourtesyTitleShortDto : MainSubcategoryBaseShortDto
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
