/*
 * Empty subclass that carries OverdraftCommonBase data with no related-record properties.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class OverdraftCommonShortDto : OverdraftCommonBase
    {
        

    }
}
