using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Interface for the Capacity entity representing various properties of a built unit that can accommodate individuals.
/// </summary>
public interface ICapacity : IScaleUnit, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the subcategory type identifier for the Capacity entity.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Represents the total number of units available for a capacity.
    /// </summary>
    public int TotalNumberOfUnits { get; set; }

    /// <summary>
    /// Represents the file path to the image associated with the capacity.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the capacity entity.
    /// This property is used to represent the visual icon of the capacity, which may include
    /// file paths or other relevant resource identifiers.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this capacity entity.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the capacity, such as diagrams, charts, or images.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the privacy policy associated with the capacity entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
