using System;
using System.ComponentModel.DataAnnotations.Schema;

using NpgsqlTypes;

using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
/// <summary>
/// Tracker members (IBaseTracker) shared among the related services
/// </summary>
public interface IBaseTracker :
    IKey,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul
{
    /// <summary>
    /// In this Json, there is a milestone ranging from trip/expedition to the destinations 
    /// As a full travelling tracker, the Tracking could be the major support. As another key point of tracking
    /// the sport measurement and fitness tracing could be more useful. If this record is data logger or synchronisation
    /// record or vehicle's tracker, the device keeper, whether vehicle or human, will be physical state and fitness.
    /// As a device logger, the brand or device type will be called for more specific tracking. In  sport measurements, device type
    /// will require for the accuracy ,and the rules can be applied as brand["type"] : "device_1", "device_2", "manual"(maneuver auto tracking
    /// property) that is the overruling.
    /// 
    /// Route Json would be like 
    ///    "route": [
    ///        { // master tracker
    ///         "company_1": {
    ///           "starting_location":[4.544, 3.896, 4.333], // Starting Point
    ///           "next_location":[3.342, 2.346, 5.325], // Starting Point
    ///           "current_location":[4.544, 3.896, 4.333], // Current Point
    ///           "end_location":[4.544, 3.896, 4.333], // End Point
    ///           "distance":2.897 // LS distance from start to end  
    ///           "colors":["red, "blue", "green,"]
    ///           "journal_type" : ["limit_GPS", "device_GPS, "custom_GPS", "coordinate(X, Y)"]
    ///           }
    ///        },
    ///        { // Tracker is recorded from coordinates as per device brand_name
    ///        "device_brand_name": { // master tracker
    ///          "starting_location":[4.544, 3.896, 4.333], // Starting Point
    ///           "next_location":[3.342, 2.346, 5.325], // Starting Point
    ///           "current_location":[4.544, 3.896, 4.333], // Current Point
    ///           "end_location":[4.544, 3.896, 4.333], // End Point
    ///           "distance":2.897 // LS distance from start to end   
    ///           "colors":["red, "blue", "green,"]
    ///           "journal_type" : ["limit_GPS", "device_GPS, "custom_GPS", "coordinate(X, Y)"]
    ///           }
    ///        }
    ///     ]
    /// </summary>
    [Column(TypeName = "jsonb")]
    string? Route { get; set; }

    /// <summary>
    /// Coordinates - 2d
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// Stored as 2D points, while the Route JSON example holds three coordinates per location, so a
    /// Z value there has no column here.
    /// </summary>
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a line segment, not a number; the length must be computed from its two end
    /// points. For example, (0,0) to (3,4) gives 5.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    /// <summary>
    /// Optional link to a geolocation record, kept apart from the raw points above.
    /// </summary>
    public Guid? GeoLocationId { get; set; }
}
