/*
 * Declares a sport prize award with award and consent links, a count, multi-prize and cash flags,
 * a message, and display and privacy fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportPrizeAward : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        /// <summary>
        /// The public modifier changes nothing, because interface members are public by default.
        /// </summary>
        public string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        Guid? AwardConsentId { get; set; }
        Guid? AwardId { get; set; }
        int NumberOfAward { get; set; }

        bool? IsMultiPrize { get; set; }
        bool? IsCashPrize { get; set; }

        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
