using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a built asset entity, containing properties that describe its spatial location and attributes.
/// </summary>
/// <remarks>
/// A built asset represents physical real estate or constructed spaces that can accommodate capacities.
/// The Built Asset significantly stores important information about structures such as their UPRN, 
/// identification codes, spatial measurements, and establishment details.
/// </remarks>
public interface IBuiltAsset : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul,
IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Gets or sets the subcategory type identifier for the built asset entity.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Represents the Unique Property Reference Number (UPRN) for the built asset.
    /// The UPRN is a unique code allocated by a Local Land and Property Gazetteer (LLPG)
    /// that universally identifies this asset.
    /// </summary>
    public long? UPRN { get; set; }

    /// <summary>
    /// Represents the Alpha3Code for the built asset, which is a three-letter identifier consisting of letters and/or numbers.
    /// </summary>
    /// <remarks>
    /// The Alpha3Code property is used to uniquely identify a built asset for business functions or process logic.
    /// It is commonly used in location mapping systems (e.g., what3words) to identify regions with varying area sizes.
    /// </remarks>
    public string Alpha3Code { get; set; }

    /// <summary>
    /// Represents the alphanumeric identifier code for a built asset.
    /// </summary>
    /// <remarks>
    /// This property is used to uniquely identify the built asset in the system.
    /// It is part of the core domain model and plays a critical role in 
    /// logical identification, tracking, and location-based operations.
    /// </remarks>
    public int AlphaNumericCode { get; set; }
    /// <summary>
    /// Represents the year the built asset was established.
    /// This property is nullable, indicating that the establishment year may not always be specified.
    /// </summary>
    public DateTime? EstablishYear { get; set; }
    /// <summary>
    /// Represents the number of subobjects contained within a built asset.
    /// Subobjects are structured elements that exist under the built asset hierarchy,
    /// serving as essential building blocks of the asset for data organization
    /// and classification purposes.
    /// </summary>
    public int NumberOfSubobject { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated capacity for the built asset.
    /// The capacity defines the resource allocation or the usage scope of the asset.
    /// </summary>
    public Guid? CapacityId { get; set; }
    /// <summary>
    /// Represents the area of the built asset in square meters.
    /// This property is nullable, allowing the area to be unsubmitted.
    /// </summary>
    public decimal? AreaSquareMeters { get; set; }
    /// <summary>
    /// Gets or sets the volume of the built asset in cubic meters.
    /// This property is nullable, indicating the value may not be specified in certain contexts.
    /// </summary>
    public decimal? VolumeCubicMeters { get; set; }
    /// <summary>
    /// Gets or sets the file path to the image associated with the built asset.
    /// </summary>
    public string ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the built asset.
    /// </summary>
    public string Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with the built asset.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the built asset, such as a URL to an image or a structured object.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the 2D plan of the space, represented as a polygon.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? SpacePlan2D { get; set; }
    /// <summary>
    /// Stores administrative data related to the built asset in JSON format.
    /// </summary>
    /// <remarks>
    /// This property captures additional metadata or administrative details about the built asset,
    /// such as maintenance records or ownership information, which do not directly correspond
    /// to primary business logic or application requirements.
    /// </remarks>
    public string AdministrativeData { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the privacy policy associated with the built asset.
    /// This property establishes the link between the built asset entity and the corresponding privacy policy.
    /// It is nullable, indicating that a privacy policy is not mandatory for every built asset.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
