using System;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface that defines the functionality for a transaction consent path.
    /// </summary>
    public interface ITransactionConsentPath
    {
        /// <summary>
        /// Gets or sets the unique identifier of the transaction consent.
        /// </summary>
        Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// Gets or sets the Transaction ID of the transaction.
        /// </summary>
        Guid? TransactionId { get; set; }
    }
}
