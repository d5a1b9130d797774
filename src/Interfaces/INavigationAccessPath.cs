using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// The consent-based path that joins an object, a transaction and a proposer.
    /// </summary>
    public interface INavigationAccessPath : IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath
    {
    }
}
