using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

/// <summary>
/// This interface represents the <see cref="Calendar"/> entity and defines the core domain model.
/// It inherits various base and custom interfaces to include shared and specific functionality.
/// </summary>
public interface ICalendar : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IBaseTracker,
    ICorrelation,
    ITrack, IVersion, IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IScheduleDimension, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    /// <summary>
    /// Gets or sets the subcategory type identifier associated with a calendar.
    /// Represents the unique identifier of a subcategory type that classifies the calendar entity.
    /// </summary>
    public Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Gets or sets the unique identifier of the parent calendar associated with this calendar.
    /// </summary>
    public Guid? ParentCalendarId { get; set; }
    /// <summary>
    /// Gets or sets the unique identity of the country, which is a foreign key.
    /// </summary>
    public Guid? CountryId { get; set; }
    /// <summary>
    /// Gets or sets the message content for the calendar event.
    /// </summary>
    public string? Message { get; set; }
    /// <summary>
    /// Gets or sets the lingo key associated with the calendar message.
    /// This key is used to locate a message's multilingual equivalent
    /// from a lookup resource when translating the calendar message.
    /// </summary>
    public int? MessageLingoKey { get; set; }
    /// <summary>
    /// Indicates whether the calendar message has been successfully delivered.
    /// A null value represents an unknown or undefined delivery status.
    /// </summary>
    public bool? IsDelivered { get; set; }
    /// <summary>
    /// Indicates whether the calendar message has been read.
    /// </summary>
    public bool? IsMessageRead { get; set; }
    /// <summary>
    /// Indicates whether the calendar event has location tracking enabled.
    /// </summary>
    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// Gets or sets the path to the image file associated with the calendar.
    /// </summary>
    public string? ImagePath { get; set; }
    /// <summary>
    /// Gets or sets the optional icon associated with the calendar entity.
    /// This may be a URL or an identifier for retrieving an icon.
    /// </summary>
    public string? Icon { get; set; }
    /// <summary>
    /// Gets or sets the infographic associated with this calendar entity.
    /// </summary>
    /// <remarks>Represents additional visual or structured information related to the calendar, such as timeline diagrams or occupancy visuals.</remarks>
    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Gets or sets the identifier for the Privacy Policy associated with the calendar.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
}
