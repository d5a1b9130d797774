/*
 * Lightest showcase contract: subcategory type and privacy policy keys plus image, icon and
 * infographic fields, with no polygon plan.
 */
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductShowcaseFormation : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
