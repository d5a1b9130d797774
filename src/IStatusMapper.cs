/*
 * Declares a mapping record whose transition ids name a target state, status and comm status. It
 * also holds a completion percentage, a media status string, link in and out ids, and display and
 * privacy fields.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{

    public interface IStatusMapper : IMainSubCategoryBaseEntityBase, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? TransitionToStateId { get; set; }
        Guid? TransitionToStatusId { get; set; }
        Guid? TransitionToCommStatusId { get; set; }
        decimal CompletionPercentage { get; set; }
        string? MediaStatus { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
