/*
 * DTO carrying the consent API string and key, without the controller and entity names that
 * Consent holds.
 */
namespace Zennovik.Core.Domain;

public class ConsentDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Consent;
        }
        set { }
    }
    public string? ConsentAPI { get; set; }
    public int ConsentAPIConsentKey { get; set; } 
}
