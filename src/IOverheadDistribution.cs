using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Overhead distribution record per fiscal year. ExpenseRatio and ExpenseRunningTotal are plain
    /// settable decimals; this contract neither computes the running total nor bounds the ratio, so
    /// callers keep both current. NormalExpenseAmount, MinExpenseAmount and MaxExpenseAmount carry
    /// no ordering rule here. All are non-nullable and read as zero when unset. IsObjectScheduler
    /// and IsRecurring are bool?.
    /// </summary>
    public interface IOverheadDistribution : IScaleUnit, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IScheduleDimension, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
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
        /// Gets or Sets ExpenseRatio
        /// </summary>
        decimal ExpenseRatio { get; set; }
        /// <summary>
        /// Gets or Sets ExpenseRunningTotal
        /// </summary>
        decimal ExpenseRunningTotal { get; set; }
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
