/*
 * Declares a tracer's settable state: correlation and tracking Guids, routing key, integer state,
 * three PostgreSQL point locations and a version.
 */
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    public interface IBaseTracer
    {
        Guid? CorrelationId { get; set; }
        Guid? TrackingNumber { get; set; }
        string RoutingKey { get; set; }
        int CurrentState { get; set; }
        /// <summary>
        /// Nullable, so a location may be unset.
        /// </summary>
        NpgsqlPoint? StartLocation { get; set; }
        NpgsqlPoint? CurrentLocation { get; set; }
        NpgsqlPoint? EndLocation { get; set; }
        int Version { get; set; }
    }
}
