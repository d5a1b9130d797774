using NetTopologySuite.Geometries;
using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Interface for the Bridleway entity
/// Represents a bridleway route that is accessible for horse riding and other non-motorized vehicles.
/// </summary>
public interface IBridleway : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITime,
IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Gets or sets the unique identifier for the subcategory type this bridleway belongs to.
    /// This references the SubCategoryType entity that categorizes the bridleway.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the URL or path to the image file displayed with this bridleway.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the URL or path to the icon file displayed with this bridleway.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this bridleway.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the bridleway that may appear on maps or in detailed views.
    /// </remarks>
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// Gets or sets the bridleway layout on a 2D aerial plan as a polygon.
    /// This represents the physical boundaries of the bridleway when viewed from above.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// Gets or sets administrative data related to this bridleway.
    /// This may include property management details, legal documentation references,
    /// or any additional administrative information captured as JSON.
    /// </summary>
    public string? AdministrativeData { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the privacy policy associated with this bridleway.
    /// This represents the privacy policy that governs how user data related to this bridleway is handled.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
