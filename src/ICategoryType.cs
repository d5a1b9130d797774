using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;
/// <summary>
/// Contract for the type tree that groups categories. ParentCategoryTypeId links a type to its
/// parent, and null marks a top-level type. Unlike the other category contracts, it does not take
/// IMassTransitRoute. MetaKeywords and NormalizedKeywords are non-nullable PostgreSQL tsvectors,
/// the same as in ICategory. The presentation members (NextNode, UiComponent, DataDisplay,
/// CardView, GUI and media) mirror ICategory and should be changed together with it.
/// </summary>
public interface ICategoryType : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IProprietorType
{
    /// <summary>
    /// Gets or sets the unique identifier of the parent category type.
    /// This property establishes a hierarchical relationship where the current category type 
    /// can be a child of another category type.
    /// </summary>
    public Guid? ParentCategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the MetaKeywords property.
    /// The property points to the keywords in the category type.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier (LingoKey) of an additional lingo key associated with the meta keywords.
    /// </summary>
    public int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// Gets or sets the normalized keywords associated with the category type.
    /// This property stores the category-specific keywords that have been processed to normalize their representation.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }

    /// <summary>
    /// Gets or sets the next node associated with the category type.
    /// Represents the subsequent step or action in a sequential process or flow.
    /// </summary>
    public NextNode NextNode { get; set; }
    /// <summary>
    /// Gets or sets the UI component associated with the category type.
    /// </summary>
    /// <remarks>
    /// This property determines the type of UI component being utilized for the category type,
    /// such as a modal box, wizard box, or input control.
    /// </remarks>
    public UiComponent UiComponent { get; set; }
    /// <summary>
    /// Gets or sets the layout style for data presentation across the platform UIs.
    /// </summary>
    /// <remarks>
    /// This property dynamically defines how data will be arranged or presented
    /// within the user interface.
    /// </remarks>
    public DataDisplay DataDisplay { get; set; }
    /// <summary>
    /// Gets or sets the path of the image associated with the category type.
    /// </summary>
    /// <remarks>
    /// The ImagePath property points to the URI or URL where the image resource corresponding to the category type is hosted.
    /// It can be used for rendering the category type's visual representation in user interfaces.
    /// </remarks>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the URL of the icon associated with the category type.
    /// </summary>
    /// <remarks>
    /// This property is used to represent an icon image within the category type entity. 
    /// It typically stores a URI or path where the icon is located, enabling the UI to retrieve and display the icon.
    /// </remarks>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this category type.
    /// </summary>
    /// <remarks>Represents additional visual or structured information related to the category, such as a URL to an image or a structured object.</remarks>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Gets or sets the visual representation of the category in the UI.
    /// </summary>
    /// <remarks>
    /// This property determines how each category appears when listed on the UI.
    /// Valid values are predefined by the <c>CardView</c> enumeration, such as <c>Vertical</c> 
    /// for a standard format or <c>Horizontal</c> for a wide format.
    /// </remarks>
    public CardView CardView { get; set; }
    /// <summary>
    /// Gets or sets the coordinates of the GUI within the device UI frame.
    /// </summary>
    public string? GUI { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the privacy policy associated with the category type.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
