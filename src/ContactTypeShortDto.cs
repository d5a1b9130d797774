/*
 * Short contact type view reporting ConsentList.ContactType; the empty setter discards incoming
 * values.
 */
namespace Zennovik.Core.Domain;

public class ContactTypeShortDto : MainSubcategoryBaseShortDto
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
