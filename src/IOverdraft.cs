using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Overdraft record. OverdraftLimit is nullable while OverdraftAmount and OverdraftBalance are
    /// not, so a missing limit is a separate state from a zero limit, and an unset amount or
    /// balance reads as zero. Nothing here ties the balance to the limit or the amount, or stops
    /// the amount from exceeding the limit; that rule belongs to the code that writes them.
    /// ExternalReference is a non-nullable string with no format rule shown.
    /// </summary>
    public interface IOverdraft : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets Foreign Key for Currency.
        /// </summary>
        Guid? CurrencyId { get; set; }
        /// <summary>
        /// Gets or Sets ExternalReference
        /// </summary>
        string ExternalReference { get; set; }
        /// <summary>
        /// Gets or Sets OverdraftLimit
        /// </summary>
        decimal? OverdraftLimit { get; set; }
        /// <summary>
        /// Gets or Sets OverdraftAmount
        /// </summary>
        decimal OverdraftAmount { get; set; }
        /// <summary>
        /// Gets or Sets OverdraftBalance
        /// </summary>
        decimal OverdraftBalance { get; set; }

        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
