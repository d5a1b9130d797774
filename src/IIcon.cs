/*
 * Contract for icon records, implemented by IconCommonBase: optional subcategory type, bucket
 * detail and privacy policy keys, plus the icon markup fields.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IIcon : IMainSubCategoryBaseEntityBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? BucketDetailId { get; set; }
        string? SvgIcon { get; set; }
        string? IconType { get; set; }
        string? IconPath { get; set; }
        string? Xmlns { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
