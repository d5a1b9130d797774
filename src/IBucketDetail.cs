using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;


/// <summary>
/// Represents an interface for the <see cref="BucketDetail"/> entity.
/// </summary>
/// <remarks>
/// This interface defines the contract for the <see cref="BucketDetail"/> entity within the core domain layer.
/// It inherits from multiple interfaces, aggregating functionalities and contracts from those base interfaces.
/// </remarks>
public interface IBucketDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, ITransactionStatus, IStateFul, IPermissionKey, IApprobationBase, IDataSynchronization, IVersion, IStoragePermission, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Gets or sets the subcategory type associated with the bucket detail.
    /// </summary>
    /// <remarks>
    /// This property is optional and allows categorizing the bucket detail
    /// into a specific subcategory type, if required.
    /// </remarks>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier for the bucket associated with the detail.
    /// </summary>
    /// <remarks>
    /// This property references the <see cref="Bucket"/> entity using its unique identifier.
    /// It establishes a relationship between the bucket and its details.
    /// </remarks>
    public Guid? BucketId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the country associated with the bucket detail.
    /// </summary>
    /// <value>
    /// The unique identifier (GUID) of the country. This value can be null if no specific country is associated.
    /// </value>
    public Guid? CountryId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the associated LingoISOCode.
    /// </summary>
    public Guid? LingoISOCodeId { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the bucket subtype.
    /// </summary>
    /// <remarks>
    /// This property represents the identifier of the bucket subtype that this bucket detail is associated with.
    /// It allows for categorization and hierarchical organization of buckets.
    /// </remarks>
    public Guid? BucketSubtypeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier for the folder associated with this bucket entity.
    /// </summary>
    /// <remarks>
    /// This property is nullable, indicating that the folder association is optional.
    /// It is used to link the bucket entity to a specific folder within a hierarchical structure.
    /// </remarks>
    public Guid? FolderId { get; set; }
    /// <summary>
    /// Represents the number of times the bucket detail has been viewed.
    /// </summary>
    public int ViewsCount { get; set; }
    /// <summary>
    /// Gets or sets the file path of the image associated with the bucket detail.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the icon associated with the bucket detail.
    /// This property is nullable and may be null if no specific icon is assigned to the bucket detail.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this bucket detail.
    /// </summary>
    /// <remarks>Represents additional visual or structured information related to the bucket detail, such as a URL to an image or a structured object.</remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier of the privacy policy associated with this bucket detail.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    /// <summary>
    /// Gets or sets the name of the bucket detail, containing detailed information about the bucket's contents or purpose.
    /// </summary>
    public string? BucketName { get; set; }
}
