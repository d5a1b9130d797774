/*
 * Describes a quotation as an abstract base of columns with four concrete classes. QuotationCommon
 * departs from the sibling files in two ways. It does not declare IMainSubCategoryBaseEntity, and
 * it types its SubCategory navigation as the concrete SubCategoryCommon, imported from
 * CategoryManagement, not as ISubCategory. The Dto, ShortDto and Model classes carry the columns
 * without any navigation. ConsentKey is fixed for all of them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities.QuoteManagement;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.QuoteManagement
{
    public abstract class QuotationCommonBase : MainSubCategoryBaseEntity, IQuotation
    {
        /// <summary>
        /// The empty setter throws away writes, so reads always return this literal.
        /// </summary>
        public override int ConsentKey { get => 10400; set { } }
        /// <summary>
        /// Identity generation means the database assigns QuotationNo on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int QuotationNo { get; set; }
        public Guid? QuotationTypeId { get; set; }
        public Guid CurrencyId { get; set; }
        public Guid PaymentMethodId { get; set; }
        public Guid SellerId { get; set; }
        /// <summary>
        /// BuyerConsentId is non-nullable while BuyerId is nullable, so a quotation can hold a
        /// consent id with no buyer id.
        /// </summary>
        public Guid BuyerConsentId { get; set; }
        public Guid? BuyerId { get; set; }
        /// <summary>
        /// All five totals are plain stored decimals; no code here derives GrandTotal or any other
        /// total from the rest.
        /// </summary>
        public decimal DiscountTotal { get; set; }
        public decimal SurchargeTotal { get; set; }
        /// <summary>
        /// These bool? flags have three states, with null kept distinct from false.
        /// </summary>
        public bool? IsOrdered { get; set; }
        public bool? IsInvoice { get; set; }
        public decimal PriceTotal { get; set; }
        public decimal TaxTotal { get; set; }
        public decimal GrandTotal { get; set; }
        public bool? IsQuotationPDF { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
    }
    public class QuotationCommon : QuotationCommonBase
    {
        [ForeignKey("SubCategoryId")]
        public SubCategoryCommon SubCategory { get; set; }
    }

    public class QuotationCommonDto : QuotationCommonBase
    {
      
    }
    public class QuotationCommonShortDto : QuotationCommonBase
    {
    }
    public class QuotationCommonModel : QuotationCommonBase
    {
    }
}
