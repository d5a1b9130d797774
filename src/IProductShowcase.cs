/*
 * Contract for product showcase records that combine codes, location, sizes, imagery and a floor
 * plan. SpacePlan2D uses the Npgsql polygon type, which ties the contract to PostgreSQL's polygon
 * column. AlphaNumericCode and NumberOfSubobject are non-nullable and default to zero.
 */
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IProductShowcase : IMainSubCategoryBaseEntityBase, IEmployeeBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        string? Alpha3Code { get; set; }
        int AlphaNumericCode { get; set; }
        Guid? LocalAuthorityId { get; set; }
        DateTime? EstablishYear { get; set; }

        int NumberOfSubobject { get; set; }
        decimal? AreaSquareMeters { get; set; }
        decimal? VolumeCubicMeters { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }

        NpgsqlPolygon? SpacePlan2D { get; set; }
        string? AdministrativeData { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
