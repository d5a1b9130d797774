using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;
/// <summary>
/// Contract for one link in a question-and-answer flow between categories, where ChildCategoryId
/// names the category the link leads to. Question, Answer, AnswerDetail and HoverOverBrief each
/// come in a pair: the text itself and an int LingoKey used to look up its translation. When a pair
/// is edited, both halves must stay consistent; if the key is null, the text is shown as stored.
/// The video paths are optional extras that sit alongside the text. IsMain is nullable, so null is
/// separate from false and callers must decide how to treat it. Like ICategoryLocator, this
/// contract takes ISupplyChainBaseEntity and IProprietorType and repeats the presentation members
/// of ICategory. It also keeps SubcategoryTypeId, which ICategory and ICategoryLocator do not have.
/// </summary>
public interface ICategoryMapper : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ISupplyChainBaseEntity, ITransitRoute, ICorrelation, ITrack, IProprietorType, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase, IMassTransitRoute
{
    /// <summary>
    /// Gets or sets the unique identifier of the subcategory type.
    /// This property indicates the type of subcategory to which the category belongs.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the child category associated with the category mapper.
    /// </summary>
    public Guid? ChildCategoryId { get; set; }
    /// <summary>
    /// Gets or sets the content of the category question.
    /// </summary>
    /// <remarks>
    /// This property is used to define or store the question associated with the category mapper.
    /// </remarks>
    public string? Question { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of a Lingo key associated with the question.
    /// This is used to locate the multilingual equivalent of the question from a lookup resource.
    /// </summary>
    public int? QuestionLingoKey { get; set; }
    /// <summary>
    /// Gets or sets the file path to the video explaining the context or detailed explanation of the category question.
    /// </summary>
    public string? QuestionVideoPath { get; set; }
    /// <summary>
    /// Gets or sets the answer corresponding to the category question.
    /// This property is used to define or retrieve the response to the category's question.
    /// </summary>
    public string? Answer { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of a Lingo key associated with the category answer.
    /// This key is used to locate the multilingual equivalent of the answer from a lookup resource.
    /// </summary>
    public int? AnswerLingoKey { get; set; }
    /// <summary>
    /// Gets or sets the detailed answer associated with the category.
    /// This can contain additional informational context or a comprehensive explanation related to the category's answer.
    /// </summary>
    public string? AnswerDetail { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of a Lingo key associated with the category's detailed answer.
    /// This is used for retrieving the multilingual equivalent of the answer from a lookup resource.
    /// </summary>
    public int? AnswerDetailLingoKey { get; set; }
    /// <summary>
    /// Gets or sets the file path of the answer's video associated with the category.
    /// </summary>
    public string? AnswerVideoPath { get; set; }
    /// <summary>
    /// Gets or sets the text displayed when hovering over the category brief.
    /// </summary>
    public string? HoverOverBrief { get; set; }
    /// <summary>
    /// Gets or sets the unique key identifier referencing associated multilingual text content in a lookup resource.
    /// </summary>
    public int? HoverOverBriefLingoKey { get; set; }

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
    /// Represents a flag indicating whether the category is considered a main category.
    /// </summary>
    public bool? IsMain { get; set; }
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
    /// Gets or sets the unique identifier for the privacy policy associated with the category mapper.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
