using Zennovik.Core.Domain.Models.Core;

namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Contract with no fields of its own, carried by a general message.
    /// </summary>
    public class GeneralContract : ContractBase
    {
    }
}
