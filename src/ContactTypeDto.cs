/*
 * Contact type DTO whose consent key always reads ConsentList.ContactType; writes to it are
 * dropped.
 */
namespace Zennovik.Core.Domain;
public class ContactTypeDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.ContactType;
        }
        set { }
    }
}
