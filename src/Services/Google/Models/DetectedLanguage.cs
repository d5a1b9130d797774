namespace Zennovik.Core.Domain.Services.Google.Models
{
    /// <summary>
    /// A language that the translation service detected in a content.
    /// </summary>
    public class DetectedLanguage
    {
        public string LanguageCode { get; set; }
    }
}
