using System;

using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Animal farm (IAnimalFarm) shared among the related services
/// </summary>
public interface IAnimalFarm :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    IApprobationBase,
    IUserBase,
    IEmployeeBase
{
    /// <summary>
    /// Nullable, so a farm may exist before it is placed under a subcategory type.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    string? Alpha3Code { get; set; }
    /// <summary>
    /// A non-nullable int, so an unset value reads as zero rather than null; callers cannot tell
    /// "not given" from zero.
    /// </summary>
    int AlphaNumericCode { get; set; }
    public Guid? LocalAuthorityId { get; set; }
    public DateTime? EstablishYear { get; set; }
    /// <summary>
    /// The unit include the floor or story, as well as the each sub-unit including room-unit for example
    /// ferm has 4 houses or unit, each house include 8 animals or sub-unit. In this context,
    /// the number of subobject would be 8.
    /// </summary>
    public int NumberOfSubobject { get; set; }
    /// <summary>
    /// The square meter of unit. Example 2 x 4 sqr m, means the unit is 8 squared meters.
    /// This could be equal to your net landarea or gross land area.
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }
    /// <summary>
    /// The unit is volume inside unit, and it is equal to the landarea x height of the area.
    /// </summary>
    public decimal? VolumeCubicMeters { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    /// <summary>
    /// A non-nullable enum, so an unset value takes the enum's zero member rather than staying
    /// empty.
    /// </summary>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// X, Y. This is the area of dimension shape. It is referring to square meters.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Free-form text; the interface sets no format, so readers must agree on its shape with the
    /// writers.
    /// </summary>
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
