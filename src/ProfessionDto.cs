/*
 * Profession DTO carrying base fields only, without the API or ISCO values.
 */
namespace Zennovik.Core.Domain;

public class ProfessionDto : MainSubcategoryBaseDto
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
