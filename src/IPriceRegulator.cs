/*
 * Declares pricing data that ties a scale base and its optional bounds to a calculation value, a
 * donation percentage and percentage and surcharge flags. It also has catalogue, merchandise,
 * currency, price and barcode links, and joins the subcategory, approval and synchronization
 * contracts with the IPrimaryDecisionBox flags.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using MassTransit;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
  public interface IPriceRegulator : IMainSubCategoryBaseEntityBase, IPrimaryDecisionBox, IApprobationBase, IDataSynchronization
    {
        public Guid? SubcategoryTypeId { get; set; }
        public Guid? CatalogueId { get; set; }
        public Guid? MerchandiseId { get; set; }
        public Guid? CurrencyId { get; set; }
        public  Guid? PriceId { get; set; }
        public Guid? BarcodeId { get; set; }
        /// <summary>
        /// Unlike the other identifiers this one is not nullable, so it cannot be left absent; an
        /// unassigned auto-property reads Guid.Empty.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        /// <summary>
        /// Either bound may be null, and this declaration sets no order between the minimum and the
        /// maximum.
        /// </summary>
        public decimal? ScaleBaseMinValue { get; set; }
        public decimal? ScaleBaseMaxValue { get; set; }
        public decimal CalculationValue { get; set; }
        public  decimal DonationPercentage { get; set; }
        /// <summary>
        /// These nullable bools have three states: true, false, or not specified.
        /// </summary>
        public  bool? IsPercentage { get; set; }
        public  bool? IsSurcharge { get; set; }         
        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
