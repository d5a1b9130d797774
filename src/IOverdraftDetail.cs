using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Overdraft movement line. InQuantity, OutQuantity and TotalQuantity are independent settable
    /// decimals; TotalQuantity is not derived here from the other two, so writers must keep them in
    /// step themselves. All three are non-nullable and read as zero when unset. Signs are not
    /// constrained, so a negative quantity is accepted. ExternalReference is a non-nullable string
    /// with no format rule shown.
    /// </summary>
    public interface IOverdraftDetail : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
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
        /// Gets or Sets InQuantity
        /// </summary>
        decimal InQuantity { get; set; }
        /// <summary>
        /// Gets or Sets OutQuantity
        /// </summary>
        decimal OutQuantity { get; set; }
        /// <summary>
        /// Gets or Sets TotalQuantity
        /// </summary>
        decimal TotalQuantity { get; set; }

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
