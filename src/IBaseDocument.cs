/*
 * Contract for documents exposing a settable correlation id, integer state and version number.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IBaseDocument
    {
        Guid CorrelationId { get; set; }

        int CurrentState { get; set; }

        int Version { get; set; }
    }
}
