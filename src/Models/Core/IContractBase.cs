using System;
using System.Collections.Generic;

namespace Zennovik.Core.Domain.Models.Core
{
    /// <summary>
    /// Interface for contract base.
    /// </summary>
    /// <remarks>
    /// Represents an interface for implementing a contract base.
    /// </remarks>
    public interface IContractBase
    {
        /// <summary>
        /// Gets or sets the API key for the contract.
        /// </summary>
        int ContractApiKey { get; set; }

        /// <summary>
        /// Gets or sets the transaction ID for the contract.
        /// </summary>
        Guid TransactionId { get; set; }

        /// <summary>
        /// Gets or sets the object ID associated with the contract.
        /// </summary>
        Guid? ObjectId { get; set; }

        /// <summary>
        /// Gets or sets the project information.
        /// </summary>
        /// <value>
        /// The project information.
        /// </value>
        HashSet<ProjectInformation> ProjectInformation { get; set; }
    }
}
