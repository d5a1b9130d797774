using Zennovik.Core.Domain.Interfaces;
using System;

namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Represents the currents status of transaction.
    /// </summary>
    public interface ITransactionStatus: IStateFul
    {
        /// <summary>
        /// Gets or sets the current state ID of the transaction.
        /// Note: Nullable to give room for incremental state when none is provided.
        /// </summary>
        Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// Gets or sets the current communication state ID of the transaction.
        /// Note: Nullable to give room for incremental state when none is provided.
        /// </summary>
        Guid? CurrentCommStatusId { get; set; }
    }
}
