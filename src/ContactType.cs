/*
 * Contact type entity that adds nothing to the base except its fixed ConsentList.ContactType key.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;

public class ContactType : MainSubCategoryBaseEntity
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
