using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// Contract for one booked luggage record, tied to a travel plan through the nullable TravelPlanId
/// and TravelPlanConsentId. Volume and the two unit-of-measure ids are non-nullable, so every
/// implementation must always carry a volume and both unit references, even when no weight is
/// known. Weight is nullable by contrast, and null means the weight was not given, which is
/// different from a weight of zero. Each quantity is read against its own unit id: a
/// VolumeUnitQuantity of 2 only has meaning together with the unit VolumeUoMId points to.
/// IsOverweight, IsOversize, IsBag, IsCase and IsContainer are separate nullable flags. Nothing
/// here makes the bag, case and container flags exclusive, so a record may set several of them or
/// none. Null on any of these flags means "not stated" and should not be read as false. Unlike
/// IBranch and ICategory, this contract does not take IProprietorType.
/// </summary>
public interface IBookedLuggage : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Represents the unique identifier for the sub-category type.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Represents the barcode value associated with the entity.
    /// This value is typically a numeric or alphanumeric identifier used to uniquely identify 
    /// the entity in tracking systems or resource management processes.
    /// </summary>
    public string? BarcodeValue { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the Volume Unit of Measure.
    /// This foreign key references the <see cref="IUnitOfMeasure"/> entity.
    /// </summary>
    public Guid VolumeUoMId { get; set; }

    /// <summary>
    /// Represents the quantity of the volume unit of measurement for the associated entity.
    /// </summary>
    /// <remarks>
    /// This property indicates the amount of volume for a specific unit of measurement.
    /// Ensure that this value corresponds to the valid units of measurement defined by the business context.
    /// </remarks>
    public decimal VolumeUnitQuantity { get; set; }

    /// <summary>
    /// Gets or sets the unique identifier for the unit of measure associated with weight.
    /// This foreign key references the <see cref="IUnitOfMeasure"/> entity.
    /// </summary>
    public Guid WeightUoMId { get; set; }

    /// <summary>
    /// Represents the quantity of units associated with the weight of the object.
    /// This property defines the numeric value corresponding to the weight in the configured measurement unit.
    /// </summary>
    public decimal WeightUnitQuantity { get; set; }

    /// <summary>
    /// Identifier for the travel plan consent associated with the booked luggage.
    /// </summary>
    public Guid? TravelPlanConsentId { get; set; }

    /// <summary>
    /// Represents the unique identifier of the travel plan associated with this booked luggage.
    /// </summary>
    /// <remarks>
    /// This property is used to link the booked luggage to a specific travel plan.
    /// It is a nullable GUID, meaning it can have no value if not assigned.
    /// </remarks>
    public Guid? TravelPlanId { get; set; }

    /// <summary>
    /// Represents the volume of the booked luggage, measured in unit's quantity of the associated unit of measure.
    /// </summary>
    /// <remarks>
    /// This property specifies the volumetric capacity or size of the luggage.
    /// The unit of the volume depends on the unit of measurement (UoM) system being used.
    /// Ensure the value entered is accurate and corresponds to the relevant UoM for consistency.
    /// </remarks>
    public decimal Volume { get; set; }

    /// <summary>
    /// Represents the weight of the booked luggage.
    /// </summary>
    /// <remarks>
    /// This property is nullable to indicate whether the luggage weight data is available.
    /// A value of <c>null</c> indicates that the weight information is not provided.
    /// </remarks>
    public decimal?  Weight { get; set; }

    /// <summary>
    /// Represents whether the booked luggage exceeds the maximum allowed weight.
    /// </summary>
    /// <remarks>
    /// This property is nullable, indicating that the weight status may not be specified
    /// in all cases. A value of "true" indicates that the luggage is overweight, while "false"
    /// indicates that it is not overweight. Null values denote unspecified states.
    /// </remarks>
    public bool? IsOverweight { get; set; }

    /// <summary>
    /// Represents the total number of booked items in the luggage.
    /// Provides information about the quantity of items included in the booking.
    /// </summary>
    public int TotalBookedItems { get; set; }

    /// <summary>
    /// Represents whether the booked luggage item is classified as oversized.
    /// This property is nullable, indicating that the oversize status may not always be specified.
    /// </summary>
    public bool? IsOversize { get; set; }

    /// <summary>
    /// Gets or sets the path of the image associated with the entity.
    /// </summary>
    public string? ImagePath { get; set; }

    /// <summary>
    /// Gets or sets the icon or resource associated with the entity.
    /// </summary>
    public string? Icon { get; set; }

    /// <summary>
    /// Gets or sets the infographic associated with the booked luggage.
    /// </summary>
    /// <remarks>
    /// Represents additional visual or structured information related to the booked luggage.
    /// </remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Represents whether the booked luggage is specifically classified as a bag.
    /// </summary>
    public bool? IsBag { get; set; }

    /// <summary>
    /// Indicates whether the booked luggage is designated as a case.
    /// This property is nullable, providing flexibility to denote absence of classification when not applicable.
    /// </summary>
    public bool? IsCase { get; set; }

    /// <summary>
    /// Represents whether the booked luggage is classified as a container.
    /// </summary>
    /// <remarks>
    /// This property is used to determine if a specific item of booked luggage
    /// is designated as a container, which impacts its operational requirements
    /// such as weight limits, storage capacity, and transport regulations.
    /// </remarks>
    public bool? IsContainer { get; set; }

    /// <summary>
    /// Represents the unique identifier of the privacy policy associated with the booked luggage entity.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
