/*
 * Declares the contract for one return order line, and it is the only interface in this set that
 * also inherits IScaleUnit. It references the invoice detail and merchandise being returned, and
 * holds per-line price, discount, surcharge, tax, quantity and refund amounts.
 */
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IReturnOrderDetail:
        IScaleUnit
        , IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IPrimaryDecisionBox
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase

    {

        #region [-Members 03-]
        System.Guid? SubcategoryTypeId { get; set; }
        System.Guid? CurrencyId { get; set; }
        System.Guid? InvoiceDetailId { get; set; }
        System.Guid? ParentMerchandiseId { get; set; }
        System.Guid? MerchandiseId { get; set; }
        decimal? QTYRatio { get; set; }

        /// <summary>
        /// Price, discount, surcharge, subtotal and refund amounts are non-nullable decimals, while
        /// only the tax fields and QTYRatio can be null.
        /// </summary>
        decimal Price { get; set; }
        decimal DiscountAmount { get; set; }
        decimal DiscountSubtotal { get; set; }
        decimal SurchargeAmount { get; set; }
        decimal SurchargeAmountSubtotal { get; set; }
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        /// <summary>
        /// OrderQuantity and ReturnedQuantity are separate ints with no bound declared between
        /// them, so this contract does not keep ReturnedQuantity within 0 to OrderQuantity.
        /// </summary>
        int OrderQuantity { get; set; }
        int ReturnedQuantity { get; set; }
        decimal PriceSubtotal { get; set; }
        decimal RefundAmount { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion [-Members 03-]

    }//end
}//end namespace
