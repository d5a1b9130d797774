/*
 * Declares no members, so instances hold only OverdraftCommonBase's inherited properties.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class OverdraftCommonModel : OverdraftCommonBase
    {
        
    }
}
