namespace Zennovik.Core.Domain.Models.Core;

/// <summary>
/// Base of the contracts: the contract's API key, the transaction and object it belongs to and the
/// project information it carries.
/// </summary>
public abstract class ContractBase : IContractBase
{
    public int ContractApiKey { get; set; }

    public Guid TransactionId { get; set; }

    public Guid? ObjectId { get; set; }

    public HashSet<ProjectInformation> ProjectInformation { get; set; }
}
