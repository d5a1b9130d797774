using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Contract for a journal entry with its number, currency and debit and credit amounts,
    /// implemented by AccountingJournalEntryCommonBase, which lists the routing, consent, schedule
    /// and sync contracts itself.
    /// </summary>
    public interface IAccountingJournalEntry : IMainSubCategoryBaseEntityBase
    {
        Guid? SubcategoryTypeId { get; set; }
        int JournalEntryNo { get; set; }
        Guid? CurrencyId { get; set; }
        string ExternalReference { get; set; }
        decimal DebitAmount { get; set; }
        decimal CreditAmount { get; set; }
        decimal VoucherRunningBlance { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
