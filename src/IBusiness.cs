using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a "Business" entity which inherits from several base classes and interfaces.
/// This interface defines the core domain model's requirements for a business entity.
/// </summary>
public interface IBusiness : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, IProprietorType,
ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents a unique identifier for the subcategory type associated with the business entity.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Represents a unique identifier assigned to a business for taxation purposes.
    /// </summary>
    public string? TaxNumber { get; set; }
    /// <summary>
    /// Represents the logo of the business as a byte array.
    /// This property allows storing visual representation, such as image data, of the business logo.
    /// </summary>
    public byte[]? BusinessLogo { get; set; }
    /// <summary>
    /// Gets or sets the start date associated with a business entity.
    /// This typically represents the date when the business became operational or was registered.
    /// </summary>
    public DateTime? StratDate { get; set; }
    /// <summary>
    /// Represents the unique identifier of the address associated with the business entity.
    /// </summary>
    public Guid? AddressId { get; set; }
    /// <summary>
    /// Represents the verification status of the business.
    /// </summary>
    /// <remarks>
    /// This property indicates whether the business has been officially verified.
    /// It can be set to <c>true</c> if the business is verified.
    /// </remarks>
    public bool? IsBusinessVerified { get; set; }
    /// <summary>
    /// Represents the renewal date of a business entity.
    /// Provides information about when the business registration or details will need to be renewed.
    /// </summary>
    public DateTime? RenewalDate { get; set; }
    /// <summary>
    /// Represents the Industry GICS (Global Industry Classification Standard) Code.
    /// This value is an integer that uniquely identifies the industry classification 
    /// for a business based on the GICS standard.
    /// </summary>
    public int? IndustryGICSCode { get; set; }

    /// <summary>
    /// Gets or sets the image path associated with the business entity.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the business entity.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with the business.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the business, such as a URL to an image or a structured object.
    /// </remarks>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Gets or sets the trust rating associated with the business entity.
    /// This serves as a metric to evaluate the organization's credibility or reliability.
    /// </summary>
    public int TrustRating { get; set; }

    /// <summary>
    /// Gets or sets the 2D plan of the space, represented as a polygon.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// Stores administrative data related to the business as a JSON object.
    /// </summary>
    public string? AdministrativeData { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the privacy policy associated with the business entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
