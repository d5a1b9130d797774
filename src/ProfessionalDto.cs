/*
 * Professional DTO with base fields only; Professional's ISCO is not included.
 */
namespace Zennovik.Core.Domain;

public class ProfessionalDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Professional;
        }
        set { }
    }
}
