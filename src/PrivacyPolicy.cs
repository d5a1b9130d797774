/*
 * Privacy policy entity with no fields of its own, keyed to ConsentList.PrivacyPolicy; JobSlot
 * references it.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;
public class PrivacyPolicy : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.PrivacyPolicy;
        }
        set { }
    }
}
