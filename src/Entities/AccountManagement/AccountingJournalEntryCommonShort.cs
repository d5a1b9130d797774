/*
 * Empty subclasses carrying only the journal entry's scalar fields and ids, with no navigations.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class AccountingJournalEntryCommonShortDto : AccountingJournalEntryCommonBase {}
    public class AccountingJournalEntryCommonModel : AccountingJournalEntryCommonBase {}
}
