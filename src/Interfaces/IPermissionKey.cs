using System;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents a permission key.
    /// </summary>
    public interface IPermissionKey : IKey
    {
        /// <summary>
        /// Gets or sets the Wallet Public Key.
        /// </summary>
        string WalletPublicKey { get; set; }

        /// <summary>
        /// Gets or sets the Owners Consent Table ID.
        /// </summary>
        Guid? OwnersConsentTableId { get; set; }

        /// <summary>
        /// Gets or sets the Owner ID.
        /// </summary>
        Guid? OwnerId { get; set; }

        /// <summary>
        /// Gets or sets the Participators Consent Table ID.
        /// </summary>
        Guid? ParticipatorsConsentTableId { get; set; }

        /// <summary>
        /// Gets or sets the Participator ID.
        /// </summary>
        Guid? ParticipatorId { get; set; }

        /// <summary>
        /// Gets or sets the Sources Consent Table ID.
        /// </summary>
        Guid? SourcesConsentTableId { get; set; }

        /// <summary>
        /// Gets or sets the Source ID.
        /// </summary>
        Guid? SourceId { get; set; }

        /// <summary>
        /// Gets or sets the View permission.
        /// </summary>
        bool? View { get; set; }

        /// <summary>
        /// Gets or sets the Add permission.
        /// </summary>
        bool? Add { get; set; }

        /// <summary>
        /// Gets or sets the Edit permission.
        /// </summary>
        bool? Edit { get; set; }

        /// <summary>
        /// Gets or sets the Delete permission.
        /// </summary>
        bool? Delete { get; set; }

        /// <summary>
        /// Gets or sets the start date and time.
        /// </summary>
        DateTime? StartDateTime { get; set; }

        /// <summary>
        /// Gets or sets the end date and time.
        /// </summary>
        DateTime? EndDateTime { get; set; }

        /// <summary>
        /// Gets or sets the expire time.
        /// </summary>
        TimeSpan? ExpireTime { get; set; }

        /// <summary>
        /// Gets or sets the entity name.
        /// </summary>
        string EntityName { get; set; }

        /// <summary>
        /// Gets or sets the entity consent key.
        /// </summary>
        int? EntityConsentKey { get; set; }

        /// <summary>
        /// Gets or sets the entity endpoint.
        /// </summary>
        string EntityEndPoint { get; set; }
    }
}
