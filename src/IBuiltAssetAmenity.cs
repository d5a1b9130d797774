using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents the core interface for the built asset amenity entity.
/// The backend database table structure may vary among specific applications based on customer requirements.
/// </summary>
public interface IBuiltAssetAmenity : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, 
INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the subcategory type identifier for the built asset amenity entity.
    /// It acts as a unique identifier to represent specific subcategory classifications in the Zennovik system.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Represents the three-letter Alpha3Code which uniquely identifies the building or amenity.
    /// </summary>
    /// <remarks>
    /// The Alpha3Code is used for logical operations and process flows internally,
    /// and it can also be mapped to geographic coordinates via the W3W navigation API when required.
    /// It consists of alphabetical and numerical characters.
    /// </remarks>
    public string Alpha3Code { get; set; }

    /// <summary>
    /// Represents the alphanumeric code associated with the built asset amenity.
    /// </summary>
    /// <remarks>
    /// This property is used to identify the location or amenity within the Zennovik system.
    /// It plays a crucial role in logical operations, process flows, and navigation.
    /// The alphanumeric code is unique to each entity and ensures efficient identification.
    /// </remarks>
    public int AlphaNumericCode { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the Elevation Level associated with the built asset amenity.
    /// </summary>
    /// <remarks>
    /// This property is used to associate an amenity with a specific elevation level from the
    /// <see cref="IElevationLevel"/> entity.
    /// </remarks>
    public Guid? ElevationLevelId { get; set; }
    /// <summary>
    /// Represents the unique identifier of the parent built asset amenity.
    /// This property is used to define a hierarchical relationship between amenities,
    /// allowing sub-objects to link to their parent entities.
    /// </summary>
    public Guid? ParentBuiltAssetAmenityId { get; set; }
    /// <summary>
    /// Represents the total number of sub-objects belonging to this built asset amenity.
    /// </summary>
    public int NumberOfSubobject { get; set; }
    /// <summary>
    /// Represents the area of the built asset amenity in square meters.
    /// This property is nullable, indicating that the area might not always be specified.
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }
    /// <summary>
    /// Represents the path to the image associated with the built asset amenity.
    /// </summary>
    /// <remarks>
    /// This property stores the URI or path of the image file.
    /// It can be nullable, indicating that there may not always be an associated image.
    /// </remarks>
    public string ImagePath { get; set; }
    /// <summary>
    /// Represents the icon associated with the built asset amenity entity.
    /// </summary>
    /// <remarks>
    /// This property holds the path or identifier of the icon used for the built asset amenity.
    /// It can be an image URL or a unique icon identifier used within the application.
    /// </remarks>
    public string Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this built asset amenity.
    /// </summary>
    /// <remarks>Represents additional visual or structured information related to the built asset amenity, such as a URL to an image or a structured object.</remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the 2D plan of the space, represented as a polygon.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Represents administrative data associated with the built asset amenity.
    /// This property is used to store metadata related to the amenity, including formatted information
    /// to assist with administrative tasks or contextual details that may be required for management or operations.
    /// </summary>
    public string AdministrativeData { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the privacy policy associated with the built asset amenity.
    /// This property links the built asset amenity to a specific privacy policy facilitated by the system.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
