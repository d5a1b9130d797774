/*
 * Declares the accounting head contract. It gathers the routing, consent, correlation, tracking,
 * state, approbation, sync, version and employee contracts, and adds the head's proposer account,
 * balances, imagery and privacy link.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Contract for an accounting head with its proposer account and balances, implemented by
    /// AccountingHeadCommonBase.
    /// </summary>
    public interface IAccountingHead : IMainSubCategoryBaseEntityBase
        , INavigationAccessPath
        , IObjectConsentPath
        , ITransactionConsentPath
        , IProposerConsentPath
        , IFlexDataRoute
        , ITransitRoute
        , ICorrelation
        , ITrack
        , IMassTransitRoute
        , IStateFul
        , ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IEmployeeBase
    {
        /// <summary>
        /// Both keys are nullable Guids, so a head may have no subcategory type and no proposer
        /// account.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        Guid? ProposerAccountId { get; set; }
        /// <summary>
        /// The balances are decimal, so an amount keeps its exact decimal digits instead of being
        /// rounded as binary floating point.
        /// </summary>
        decimal ProposerLedgerBalance { get; set; }
        decimal ProposerRunningBalance { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
