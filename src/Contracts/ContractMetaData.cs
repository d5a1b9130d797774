namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Metadata of one contract, as the contract service hands it out by index.
    /// </summary>
    public class ContractMetaData
    {
    }
}
