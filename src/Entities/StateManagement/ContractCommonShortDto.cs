/*
 * Short form of a contract: base columns only, with no navigation properties.
 */
namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public class ContractCommonShortDto : ContractCommonBase
    {
    }
}
