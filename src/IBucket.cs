using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Interface representing a Bucket entity in the core domain.
/// Inherits from IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, 
/// IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, 
/// ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase.
/// </summary>
public interface IBucket : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the subcategory type identifier for the bucket.
    /// This property is nullable and is used to categorize the bucket within a more specific grouping.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the number of times the bucket has been viewed.
    /// </summary>
    public int ViewsCount { get; set; }
    /// <summary>
    /// Gets or sets the file path to the image associated with the bucket.
    /// This property stores the location of the bucket's image in the file system.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the bucket.
    /// This property is nullable and can be used to represent a specific visual icon.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this bucket.
    /// </summary>
    /// <remarks>Represents additional visual or structured information related to the bucket!</remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Represents the identifier of the privacy policy linked to the bucket.
    /// This property is used to associate the bucket with a specific privacy policy, 
    /// allowing configuration of data privacy and compliance settings.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
