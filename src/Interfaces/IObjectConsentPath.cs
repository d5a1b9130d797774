using System;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface that defines the functionality for an object consent path.
    /// </summary>
    public interface IObjectConsentPath
    {
        /// <summary>
        /// Gets or sets the unique identifier of the object consent.
        /// </summary>
        Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// Gets or sets the Object ID of the object.
        /// </summary>
        Guid? ObjectId { get; set; }
    }
}
