/*
 * Optional proposer identifier and proposer consent identifier.
 */
namespace Zennovik.Core.Domain.Contracts
{
    public interface IProposerConsentPath
    {
        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
    }
}
