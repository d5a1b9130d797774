using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;
/// <summary>
/// Contract that places a category in a supply-chain context through ISupplyChainBaseEntity. It
/// points to its category through CategoryId and has no SubcategoryTypeId. It copies the
/// presentation members of ICategory (NextNode, UiComponent, DataDisplay, CardView, GUI, image,
/// icon and infographic), so a locator can be shown differently from the category it points to. A
/// change to any of these members in ICategory has to be made here as well.
/// </summary>
public interface ICategoryLocator : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ISupplyChainBaseEntity, IProprietorType, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IMassTransitRoute
{
    /// <summary>
    /// Gets or sets the unique identifier of the category link.
    /// Represents the category associated with the category link, enabling relational categorization.
    /// </summary>
    public Guid? CategoryId { get; set; }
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
    /// Gets or sets the unique identifier assigned to the privacy policy associated with this category.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
