/*
 * Property contract for a text entry that pairs raw input text and a definition with a PostgreSQL
 * tsvector for full-text search.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain
{
    public interface ITextContent : IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This type comes from Npgsql, which ties any implementer of this contract to PostgreSQL.
        /// </summary>
        NpgsqlTsVector? NormalizedText { get; set; }
        string? InputText { get; set; }
        string? Definition { get; set; }
        int? LingoKey { get; set; }
        bool? IsName { get; set; }
        InfographicType Infographic { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
