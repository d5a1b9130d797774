/*
 * Defines the translation record as an abstract base that holds input text, definition, translated
 * text, target language, LingoKey and glossary settings. On that base sit an entity that owns
 * LingoTranslationConsent rows, a Dto with short consent summaries and a ShortDto with scalar
 * columns only. LingoTranslationFast is a standalone slim projection of the same fields. The
 * consent types pair a LingoTranslationId with an EntityConsentKey.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public abstract class LingoTranslationCommonBase : MainSubCategoryBaseEntity, ILingoTranslation
    {
        public override int ConsentKey { get => 90008; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? LingoIsoCodeId { get; set; }
        public Guid? TextContentId { get; set; }
        public string? LanguageCode { get; set; }
        public string? InputText { get; set; }
        public string? Definition { get; set; }
        public string? TranslationText { get; set; }
        public int? LingoKey { get; set; }
        public bool? IsNoun { get; set; }
        public bool? TranslationWithGlossary { get; set; }
        [Column(TypeName = "jsonb")]
        public string? UserGlossary { get; set; }
        /// <summary>
        /// Unlike the nullable IsNoun and TranslationWithGlossary, IsTranslated has no unset state
        /// and starts false.
        /// </summary>
        public bool IsTranslated { get; set; }
    }

    public class LingoTranslationCommon : LingoTranslationCommonBase
    {
        /// <summary>
        /// Starts as an empty HashSet, so a new entity's consent collection is never null.
        /// </summary>
        public virtual ICollection<LingoTranslationConsent> LingoTranslationConsents { get; set; } = new HashSet<LingoTranslationConsent>();
    }

    public class LingoTranslationCommonDto : LingoTranslationCommonBase
    {
        /// <summary>
        /// Nullable and not initialized, so it stays null unless it is populated, unlike the
        /// entity's collection.
        /// </summary>
        public ICollection<LingoTranslationConsentShortDto>? LingoTranslationConsents { get; set; }
    }

    public class LingoTranslationCommonShortDto : LingoTranslationCommonBase
    {
    }

    public class LingoTranslationFast
    {
        public Guid Id { get; set; }
        public Guid? LingoIsoCodeId { get; set; } // Target language Id.
        public string? InputText { get; set; }
        public string? TranslationText { get; set; }
        public int? LingoKey { get; set; }
        public bool? TranslationWithGlossary { get; set; }
    }

    public abstract class LingoTranslationConsentBase : BaseEntity
    {
        /// <summary>
        /// Returns a fixed constant and ignores assignment, just as the other entities here do.
        /// </summary>
        public override int ConsentKey { get => 90011; set { } }
        public int EntityConsentKey { get; set; }
        public Guid LingoTranslationId { get; set; }
    }

    public class LingoTranslationConsent : LingoTranslationConsentBase
    {
    }

    public abstract class LingoTranslationConsentDto : LingoTranslationConsentBase
    {
        public LingoTranslationCommonShortDto? LingoTranslation { get; set; }
    }

    public class LingoTranslationConsentShortDto : LingoTranslationConsentBase
    {
        
    }
}
