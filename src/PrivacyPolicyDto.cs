/*
 * Privacy policy DTO holding the base DTO fields under ConsentList.PrivacyPolicy.
 */
namespace Zennovik.Core.Domain;

public class PrivacyPolicyDto : MainSubcategoryBaseDto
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
