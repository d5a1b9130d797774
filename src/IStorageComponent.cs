/*
 * Declares a storage component record with the same small shape as the storage contract: a
 * subcategory type id, display fields and a privacy policy link.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IStorageComponent : IMainSubCategoryBaseEntityBase, IApprobationBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
