/*
 * Declares a storage record that adds only a subcategory type id, display fields and a privacy
 * policy link to its inherited base and approval contracts.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IStorage : IMainSubCategoryBaseEntityBase, IApprobationBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
