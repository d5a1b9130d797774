/*
 * Defines an adjustment carrying a debit and a credit amount, display fields and a privacy policy
 * reference, over the shared base contracts.
 */
using Zennovik.Core.Domain;

using Zennovik.Core.Domain.Contracts;

using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Models;


namespace Zennovik.Core.Domain
{
    public interface IAdjustment : IMainSubCategoryBaseEntityBase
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
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Both amounts are non-nullable decimals that default to 0, and nothing here stops both
        /// being non-zero at once.
        /// </summary>
        decimal DebitAmount { get; set; }
        decimal CreditAmount { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
