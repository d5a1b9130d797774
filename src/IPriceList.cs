#nullable disable
using System;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// A price entry ties one merchandise to one currency and a scale base. All amounts are
    /// decimal, so prices and margins avoid binary floating-point rounding. UnitQuantity gives how
    /// many products make up a unit relative to the scale base; for example, 12 means a unit of
    /// twelve. Nothing here requires UnitQuantity to be positive, so a zero must be guarded against
    /// before dividing by it. Nothing ties ProfitMargin to SellingUnitPrice minus CostPrice; each
    /// is stored independently.
    /// </summary>
    public interface IPriceList : IMainSubCategoryBaseEntityBase
    {
        #region Properties

        /// <summary> Merchandise Identity property
        public Guid MerchandiseId { get; set; }
        /// <summary> Price List Type Identity property
        public Guid? PriceListTypeId { get; set; }
        /// <summary> Currency Identity property
        public Guid CurrencyId { get; set; }
        /// <summary> Barcode Identity property
        public Guid? BarcodeId { get; set; }
        /// <summary> Scale base property that the others will be converted from
        public Guid ScaleBaseId { get; set; }
        /// <summary> Number of products in a unit to bring it to the  Scale base
        public int UnitQuantity { get; set; }
        /// <summary> Published price of the product at the time of printing
        public decimal PublishUnitPrice { get; set; }
        /// <summary> Actual selling price for the unit
        public decimal SellingUnitPrice { get; set; }
        /// <summary> Actual cost price for the unit
        public decimal CostPrice { get; set; }
        /// <summary> Profit margin for the unit
        public decimal ProfitMargin { get; set; }
        /// <summary> Reserved Price for this product if any
        public decimal ReservePrice { get; set; }
        /// <summary> Indicate that the products price is only available on request
        public decimal IsPriceOnRequest { get; set; }
        /// <summary> Small image of the products placed in the pricings
        public string ImagePath { get; set; }
        /// <summary> Small icon of the products placed in the pricings
        public string Icon { get; set; }
        /// <summary> Infographic type for the pricings
        public InfographicType Infographic { get; set; }
        /// <summary> Proposer's Consent Identity property
        public Guid? ProposerConsentId { get; set; }
        /// <summary> Proposer Identity property
        public Guid? ProposerId { get; set; }
        /// <summary> Transaction Consent Identity property
        public Guid? TransactionConsentId { get; set; }
        /// <summary> Transaction Identity property
        public Guid? TransactionId { get; set; }
        /// <summary> Holds the unique identifier for the consent of Merchandise to be hooked unto pricing
        public Guid? ObjectConsentId { get; set; }
        /// <summary> Holds the unique identifier for the Merchandise to be hooked unto pricing
        public Guid? ObjectId { get; set; }

        #endregion Properties

        #region Methods

        // There are no interface Methods.  They are inherited from 
        // the base entity interfaces
        #endregion Methods
    }
}
