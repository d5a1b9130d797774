/*
 * Declares a rule tied to a sport, holding a message with its lingo key, display and privacy
 * fields, and the IsGroup, IsTeam and IsGender flags.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportRule : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        string? Message { get; set; }
        int? MessageLingoKey { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// Each flag is nullable, so an unset flag is distinct from false.
        /// </summary>
        bool? IsGroup { get; set; }
        bool? IsTeam { get; set; }
        bool? IsGender { get; set; }
    }
}
