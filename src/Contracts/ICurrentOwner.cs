/*
 * Records the owning account, an optional previous account and a transfer flag.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface ICurrentOwner
    {
        Guid? FromAccountId { get; set; }

        Guid AccountId { get; set; }

        bool? IsOwnershipTransfer { get; set; }
    }
}
