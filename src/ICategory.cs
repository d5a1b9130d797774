using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;
/// <summary>
/// Contract for a node in the category tree. ParentCategoryId links a node to its parent, and a
/// null parent marks a root. Nothing in this contract stops a node from pointing back to one of its
/// own descendants. Unlike most records here, it has no SubcategoryTypeId and no IUserBase.
/// MetaKeywords and NormalizedKeywords are non-nullable PostgreSQL full-text vectors (tsvector), so
/// they need a value even when it is empty. The text fields with a matching LingoKey int are looked
/// up by that key for translation, and a null key means the field has no translated form. NextNode,
/// UiComponent, DataDisplay and CardView control how the category is presented and navigated.
/// ICategoryLocator, ICategoryMapper and ICategoryType repeat these members, so the four contracts
/// should change together.
/// </summary>
public interface ICategory : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IProprietorType

{
    /// <summary>
    /// Represents the unique identifier of the parent category associated with the current category.
    /// </summary>
    public Guid? ParentCategoryId { get; set; }
    /// <summary>
    /// Represents the unique identifier of the associated model referenced by the category.
    /// This may link to specific built models and requires valid configurations at the property level.
    /// </summary>
    public Guid? ModelId { get; set; }

    /// <summary>
    /// Gets or sets the meta keywords associated with the category.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector MetaKeywords { get; set; }
    /// <summary>
    /// Represents the Lingo key for the meta keywords associated with the category.
    /// </summary>
    public int? MetaKeywordsLingoKey { get; set; }
    /// <summary>
    /// Gets or sets the normalized keywords associated with the category.
    /// </summary>
    public NpgsqlTypes.NpgsqlTsVector NormalizedKeywords { get; set; }
    /// <summary>
    /// Gets or sets the API URL associated with the category. 
    /// This property stores the URI for accessing the category's API functionalities.
    /// </summary>
    public string? CategoryAPI { get; set; }
    /// <summary>
    /// Gets or sets the lingo key associated with the category's API consent.
    /// </summary>
    public int? CategoryAPIConsentKey { get; set; }

    /// <summary>
    /// Gets or sets the reference to the incoming category link, linking to the current category.
    /// </summary>
    public Guid? LinkInId { get; set; }
    /// <summary>
    /// Gets or sets the identifier for the outgoing linked data.
    /// This property represents the unique identifier of the linked data entity
    /// that extends from the current data category.
    /// </summary>
    public Guid? LinkOutId { get; set; }
    /// <summary>
    /// Gets or sets the next node associated with the category.
    /// Represents the subsequent step or action in a sequential process or flow.
    /// </summary>
    public NextNode NextNode { get; set; }
    /// <summary>
    /// Gets or sets the UI component associated with the category.
    /// </summary>
    /// <remarks>
    /// This property determines the type of UI component being utilized for the category,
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
    /// Gets or sets the path of the image associated with the category.
    /// </summary>
    /// <remarks>
    /// The ImagePath property points to the URI or URL where the image resource corresponding to the category is hosted.
    /// It can be used for rendering the category's visual representation in user interfaces.
    /// </remarks>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the URL of the icon associated with the category.
    /// </summary>
    /// <remarks>
    /// This property is used to represent an icon image within the category entity. 
    /// It typically stores a URI or path where the icon is located, enabling the UI to retrieve and display the icon.
    /// </remarks>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this category.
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
    /// Gets or sets the unique identifier of the privacy policy associated with the category.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
