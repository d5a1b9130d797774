using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Overhead record for a fiscal year. FiscalYear and NumberQuantity are non-nullable ints, so
    /// an unset record reads as year zero. NormalExpenseAmount, MinExpenseAmount and
    /// MaxExpenseAmount are separate settable decimals; nothing here keeps min at most normal at
    /// most max, so a range check must be done by the caller. IsFixedOverhead, IsObjectScheduler
    /// and IsRecurring are bool?, so null is possible alongside true and false.
    /// </summary>
    public interface IOverhead : IScaleUnit, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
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
        /// Gets or Sets FiscalYear
        /// </summary>
        int FiscalYear { get; set; }
        /// <summary>
        /// Gets or Sets NumberQuantity
        /// </summary>
        int NumberQuantity { get; set; }
        /// <summary>
        /// Gets or Sets NormalExpenseAmount
        /// </summary>
        decimal NormalExpenseAmount { get; set; }
        /// <summary>
        /// Gets or Sets MaxExpenseAmount
        /// </summary>
        decimal MaxExpenseAmount { get; set; }
        /// <summary>
        /// Gets or Sets MinExpenseAmount
        /// </summary>
        decimal MinExpenseAmount { get; set; }        
        /// <summary>
        /// Gets or Sets IsFixedOverhead
        /// </summary>
        bool? IsFixedOverhead { get; set; }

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

        /// <summary>
        /// Gets or Sets IsObjectScheduler
        /// </summary>
        bool? IsObjectScheduler { get; set; }
        /// <summary>
        /// Gets or Sets IsRecurring
        /// </summary>
        bool? IsRecurring { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
