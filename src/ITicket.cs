/*
 * Property contract for a ticket sale record. It holds seller, customer, order, currency and
 * payment links, money totals, validity and due dates, and attendee limits. It also holds flags
 * for payment, refund, PDF, scheduling and recurrence.
 */
namespace Zennovik.Core.Domain
{
    public interface ITicket :IMainSubCategoryBaseEntityBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CurrencyId { get; set; }
        Guid? PaymentMethodId { get; set; }
        Guid? ReturnOrderId { get; set; }
        bool? IsFullyPaid { get; set; }
        bool? IsRefunded { get; set; }
        Guid? SellerId { get; set; }
        Guid? CustomerId { get; set; }
        /// <summary>
        /// Money amounts are non-nullable decimals, so each holds a value that defaults to zero,
        /// and the contract computes none of them from the others.
        /// </summary>
        decimal DiscountTotal { get; set; }
        decimal SurchargeTotal { get; set; }
        /// <summary>
        /// Unlike the totals, the tax fields are nullable, so a ticket may carry no tax data.
        /// </summary>
        decimal? TaxPercentage { get; set; }
        decimal? TaxAmount { get; set; }
        Guid? OrderId { get; set; }
        DateTime? ValidDateFrom { get; set; }
        DateTime? ValidDateTo { get; set; }
        DateTime? PaymentDueDate { get; set; }
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        decimal PriceTotal { get; set; }
        decimal DiscountedPriceTotal { get; set; }
        decimal GrandTotal { get; set; }
        decimal PaidAmount { get; set; }
        decimal RefundAmount { get; set; }
        decimal TotalBalanceAmount { get; set; }
        bool? IsTicketPDF { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsObjectScheduler { get; set; }
        bool? IsRecurring { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
