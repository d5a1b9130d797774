using System;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Basic Needs (IBasicNeed) shared among the related services
/// </summary>
public interface IBasicNeed :
    IMainSubCategoryBaseEntityBase,
    ITransitRoute,
    ITime,
    IApprobationBase,
    IEmployeeBase,
    IUserBase
{
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// The consent id and the necessity id are optional and set independently.
    /// </summary>
    public Guid? NecessityConsentId { get; set; }
    /// <summary>
    /// This is necessary to manage a bucket settings for the scarcity building
    /// </summary>
    public Guid? NecessityId { get; set; }
    public bool? IsEssential { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// This is the default bucket consent when it does not mentioned
    /// </summary>
    public Guid? BucketDetailConsentId { get; set; }
    /// <summary>
    /// Pairs with BucketDetailConsentId; either may be null.
    /// </summary>
    public Guid? BucketDetailAccessKeyId { get; set; }
    /// <summary>
    /// X, Y. This is the area of dimension shape. It is referring to square meters.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// Geolocation related to customer radious, i.e Radious.
    /// Radious is the distance from the center to the ironed points.
    /// </summary>
    public decimal? GeoLocalRadius { get; set; }
    /// <summary>
    /// Geolocation related to customer center, i.e Center.
    /// It is indicative points of polygon shape, for a radius,
    /// the centre C is a point, which is equidistant from all points on the circumference
    /// </summary>
    public NpgsqlPoint? CenterPoint { get; set; }
    /// <summary>
    /// Geolocation related to customer max distance, i.e Distance.
    /// The distance is a line from the centre of a polygon shape to the circumference,
    /// </summary>
    public NpgsqlLSeg? MaxDistance { get; set; }

    /// <summary>
    /// in Bulk administrate  Json. operations in aligment with the services.
    /// See administrate json style sample at examples
    /// </summary>
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
