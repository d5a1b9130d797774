using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Customer catalogue contains all available products of a customer's product line. 
/// The catalogue may also include information about all the services rendered (under the context of services being delivered).
/// This interface inherits from multiple base interfaces to provide common attributes and behaviors for a catalogue entity.
/// Consumers of this interface can access data such as identifiers, links, and metadata related to the catalogue.
/// </summary>
public interface ICatalogue : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the SubcategoryTypeId property for the Catalogue interface.
    /// It is a unique identifier that references a specific subcategory type.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the Standard Industrial Classification (SIC) code.
    /// </summary>
    public Guid? SICCodeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the International Standard Classification of Occupations (ISCO) code.
    /// </summary>
    public Guid? ISCOCodeId { get; set; }
    /// <summary>
    /// Represents the Harmonized System (HS) code identifier associated with the catalogue.
    /// </summary>
    public Guid? HSCodeId { get; set; }

    /// <summary>
    /// Represents the MetaKeywords property for the Catalogue interface, which points to the keywords.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
    /// <summary>
    /// Represents the NormalizedKeywords property for the Catalogue interface.
    /// Its data type is identical to the MetaKeywords property.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
    /// <summary>
    /// Represents the MetaKeywordsLingoKey property for the Catalogue interface, 
    /// which points to the corresponding data type and its properties.
    /// It references the Lingo key in the LingoISOCode resource.
    /// </summary>
    public int? MetaKeywordsLingoKey { get; set; }

    /// <summary>
    /// Gets or sets the path to the image associated with this catalogue entity.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the catalogue entity.
    /// Typically represented as a string, this property allows the inclusion 
    /// of an icon (e.g., a file path or URL) for visual representation in the UI.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this catalogue entity.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the catalogue.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the privacy policy associated with this catalogue entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
