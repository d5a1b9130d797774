/*
 * Short privacy policy view; JobSlotDto uses it for its PrivacyPolicy link.
 */
namespace Zennovik.Core.Domain;
public class PrivacyPolicyShortDto : MainSubcategoryBaseShortDto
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
