/*
 * Two empty subclasses that expose only AccountingHeadCommonBase's fields, with no navigation
 * properties.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class AccountingHeadCommonShortDto : AccountingHeadCommonBase {}
    public class AccountingHeadCommonModel : AccountingHeadCommonBase {}
}
