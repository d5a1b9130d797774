using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Native Interface
    /// </summary>
    public interface IDataSynchronization : IKey, IVersion
    {
        /// <summary>
        /// Unique Number for a Record
        /// </summary>
        int SyncId { get; set; }

        /// <summary>
        /// Is Part of Broadcast Info
        /// </summary>
        bool IsBroadcast { get; set; }

        /// <summary>
        /// is a Broadcast From Cloud 
        /// </summary>
        bool IsDownload { get; set; }

        /// <summary>
        /// IS On Delta Serve Mode
        /// </summary>
        bool IsDeltaServe { get; set; }

        /// <summary>
        /// Time of Broadcast
        /// </summary>
        DateTime Timestamp { get; set; }
    }
}
