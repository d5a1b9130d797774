/*
 * Short contact view: name, title, icon and subcategory come from the bases, and the key is
 * ConsentList.Contact.
 */
namespace Zennovik.Core.Domain;

public class ContactShortDto : MainSubcategoryBaseShortDto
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
