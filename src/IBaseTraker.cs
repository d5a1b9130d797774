using System;
using NpgsqlTypes;

namespace Zennovik.Core.Domain;

/// <summary>
/// Every member is a settable property, so implementers need a mutable type. The three positions
/// and both identifiers are nullable, so a record can exist before any of them is known. Version
/// gives only a slot for detecting concurrent changes; no type here increments or compares it.
/// NpgsqlPoint stores X and Y, so which of them holds latitude is set by whoever writes the points.
/// </summary>
public interface IBaseTraker
{
    /// <summary>
    /// CorrelationId is a unique identifier associated with the tracking process, often generated to correlate related operations or events.
    /// </summary>
    Guid? CorrelationId { get; set; }
    /// <summary>
    /// TrackingNumber is a unique identifier assigned to an item or shipment, used to track its progress or status throughout its delivery journey.
    /// </summary>
    Guid? TrackingNumber { get; set; }
    /// <summary>
    /// RoutingKey is a string used in messaging systems to direct messages to specific queues or exchanges based on patterns or topic matching.
    /// </summary>
    string RoutingKey { get; set; }
    /// <summary>
    /// CurrentState represents the current state or status of the tracking process, indicating where the item or shipment is in its lifecycle.
    /// </summary>
    int CurrentState { get; set; }
    /// <summary>
    /// StartLocation represents the starting point of the journey, typically defined by latitude and longitude coordinates.
    /// </summary>
    NpgsqlPoint? StartLocation { get; set; }
    /// <summary>
    /// CurrentLocation represents the most recent geographic coordinates (latitude and longitude) of the tracked item or shipment,
    /// indicating where it is currently located during its tracking journey.
    /// </summary>
    NpgsqlPoint? CurrentLocation { get; set; }
    /// <summary>
    /// EndLocation represents the destination point of the journey, specified by geographic coordinates (latitude and longitude) where the tracking process is expected to conclude.
    /// </summary>
    NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Version is a numerical identifier used to track changes or revisions to the object.
    /// </summary>
    int Version { get; set; }
}
