/*
 * Declares two optional Guid identifiers: a correlation ID and a tracer number.
 */
using System;

namespace Zennovik.Core.Domain.Interfaces
{
    public interface ITransitRoute
    {
        /// <summary>
        /// Nullable, so either ID may be unset.
        /// </summary>
        Guid? CorrelationId { get; set; }
        Guid? TracerNo { get; set; }
    }
}
