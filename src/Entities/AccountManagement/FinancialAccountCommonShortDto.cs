/*
 * Declares no members and holds only FinancialAccountCommonBase's inherited properties, with no
 * related records.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class FinancialAccountCommonShortDto : FinancialAccountCommonBase
    {
        

    }
}
