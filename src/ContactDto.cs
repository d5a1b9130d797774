/*
 * Contact DTO with only the base DTO fields and a fixed ConsentList.Contact key.
 */
namespace Zennovik.Core.Domain;

public class ContactDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Contact;
        }
        set { }
    }
}
