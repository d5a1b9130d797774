/*
 * Declares a state record with a numeric code, a Phase, display fields and a privacy policy link,
 * built on the inherited base, approval and decision contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IState : IMainSubCategoryBaseEntityBase, IApprobationBase, IPrimaryDecisionBox
    {
        Guid? SubcategoryTypeId { get; set; }
        int StateCode { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Phase Phase { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
