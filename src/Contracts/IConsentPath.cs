/*
 * Contract for types carrying optional proposer consent and proposer ids.
 */
using System;
namespace Zennovik.Core.Domain.Contracts
{
    public interface IConsentPath
    {
        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
    }

}
