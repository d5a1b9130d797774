/*
 * Declares a status that points at a current state by id and carries a code, a Phase, a completion
 * percentage, and display and privacy fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{

    public interface IStatus : IMainSubCategoryBaseEntityBase,IApprobationBase, IPrimaryDecisionBox, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Nullable, so a status can exist without any state linked.
        /// </summary>
        Guid? CurrentStateId { get; set; }

        int StatusCode { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Phase Phase { get; set; }
        decimal CompletionPercentage { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
