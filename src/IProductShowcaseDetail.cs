/*
 * Contract for one showcase detail entry, keyed by merchandise, elevation level and parent
 * merchandise ids. It shares the image, icon, infographic and polygon plan fields with
 * IProductShowcase but has no volume or code fields.
 */
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductShowcaseDetail : IMainSubCategoryBaseEntityBase, IEmployeeBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MerchandiseId { get; set; }
        Guid? ElevationLevelId { get; set; }
        Guid? ParentMerchandiseId { get; set; }
        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
