/*
 * Carries one translation result: the input text, its translation and an optional LingoKey.
 */
namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class LingoTranslationResponse
    {
        public string? InputText { get; set; }
        public string? TranslationText { get; set; }
        public int? LingoKey { get; set; }
    }
}
