/*
 * Declares the contract for a return order header over the shared base interfaces. It adds
 * currency, payment method, seller and customer references, five order totals and a refund total,
 * all totals being non-nullable decimals.
 */
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IReturnOrder:
        IMainSubCategoryBaseEntityBase
       , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , ITime
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 02-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CurrencyId { get; set; }
        System.Guid? PaymentMethodId { get; set; }
        System.Guid? SellerId { get; set; }
        System.Guid? CustomerId { get; set; }

        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        decimal PriceTotal { get; set; }
        decimal TaxTotal { get; set; }
        decimal GrandTotal { get; set; }
        /// <summary>
        /// RefundAmountTotal is declared separately from GrandTotal, and this contract enforces no
        /// relation between them, so the two may hold different amounts.
        /// </summary>
        decimal RefundAmountTotal { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 02-]

    }//end
}//end namespace
