/*
 * Declares a translation entry built on IMainSubCategoryBaseEntityBase: input text, definition and
 * translated text, with language, content and subcategory links and glossary options.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.BucketManager.Interface
{
    /// <summary>
    /// Represents a language translation entry.
    /// </summary>
    public interface ILingoTranslation : IMainSubCategoryBaseEntityBase
    {
        // Linguistic details
        Guid? SubcategoryTypeId { get; set; }

        Guid? LingoIsoCodeId { get; set; }

        Guid? TextContentId { get; set; }

        string? InputText { get; set; }

        string? Definition { get; set; }

        string? TranslationText { get; set; }

        int? LingoKey { get; set; }

        bool? IsNoun { get; set; }

        bool? TranslationWithGlossary { get; set; }

        [Column(TypeName = "jsonb")]
        string? UserGlossary { get; set; }

        /// <summary>
        /// IsTranslated, unlike the nullable flags above, is never unset: it is always true or
        /// false.
        /// </summary>
        bool IsTranslated { get; set; }
    }
}
