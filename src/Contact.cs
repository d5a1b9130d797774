/*
 * Contact entity on the main/subcategory base with no fields of its own; its consent key is
 * ConsentList.Contact.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class Contact : MainSubCategoryBaseEntity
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
