using NpgsqlTypes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Contract for a branch record. It takes IProprietorType, and IBusiness carries the same
/// TaxNumber, StratDate, AddressId, verification, renewal, trust and plan members. Keep the two in
/// step when a shared member changes. StratDate keeps that spelling, and renaming it renames the
/// member for every implementation and mapping. TrustRating is a non-nullable int, so a branch with
/// no rating still holds a number and cannot be told apart from one rated at that value.
/// SpacePlan2D uses the Npgsql polygon type, which binds this contract to the PostgreSQL provider.
/// IsBranchVerified is nullable, so null means the status is unknown and is not the same as false.
/// </summary>
public interface IBranch : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, IProprietorType, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Gets or sets the unique identifier for a specific subcategory type.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Represents the tax number associated with a branch.
    /// </summary>
    /// <remarks>
    /// The tax number is an identifier used for taxation purposes within a specific country or jurisdiction.
    /// It is specific to the branch entity and allows for tracking and compliance with tax regulations.
    /// </remarks>
    public string? TaxNumber { get; set; }
    /// <summary>
    /// Gets or sets the start date for the branch entity.
    /// Represents the date when the branch becomes operational or is established.
    /// </summary>
    /// <value>
    /// A <see cref="DateTime"/> nullable value indicating the start date of the branch.
    /// If null, the start date is not defined.
    /// </value>
    public DateTime? StratDate { get; set; }
    /// <summary>
    /// Represents the unique identifier for the address associated with the branch.
    /// </summary>
    public Guid? AddressId { get; set; }
    /// <summary>
    /// Indicates whether the branch operations or details have been officially verified.
    /// </summary>
    /// <remarks>
    /// This property can be null, which typically indicates that the verification status is not applicable or unknown.
    /// </remarks>
    public bool? IsBranchVerified { get; set; }
    /// <summary>
    /// Represents the renewal date of a branch, which indicates when the branch license or status needs to be renewed.
    /// </summary>
    public DateTime? RenewalDate { get; set; }

    /// <summary>
    /// Represents the GICS (Global Industry Classification Standard) sub-industry code.
    /// </summary>
    public int? SubIndustryGICSCode { get; set; }

    /// <summary>
    /// Gets or sets the file path of the image associated with the branch entity.
    /// </summary>
    /// <value>
    /// A <see cref="string"/> representing the file path of the image.
    /// Can be null if no image path is provided.
    /// </value>
    public string? ImagePath { get; set; }

    /// <summary>
    /// Gets or sets the icon identifier or URL for the branch entity.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this branch.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the branch, such as a URL to an image or a structured object.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the trust rating assigned to the branch.
    /// </summary>
    /// <remarks>
    /// This property represents a numerical value indicating the overall trustworthiness or reliability of the branch entity.
    /// Higher values indicate a higher level of trust, whereas lower values indicate a lower level of trust.
    /// </remarks>
    public int TrustRating { get; set; }

    /// <summary>
    /// Gets or sets the 2D plan of the space, represented as a polygon.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; }

    /// <summary>
    /// Gets or sets the administrative data associated with the branch.
    /// </summary>
    /// <remarks>
    /// This property stores additional types of administrative information related
    /// to the branch, such as metadata, logs, or other internal data.
    /// </remarks>
    public string? AdministrativeData { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the privacy policy associated with the branch entity.
    /// </summary>
    /// <remarks>
    /// This property is used to link the branch entity with a specific privacy policy.
    /// It allows for tracking and managing privacy-related information for the branch.
    /// The value is a nullable <see cref="Guid"/>, meaning it can be null if the privacy policy is not specified.
    /// </remarks>
    public Guid? PrivacyPolicyId { get; set; }
}
