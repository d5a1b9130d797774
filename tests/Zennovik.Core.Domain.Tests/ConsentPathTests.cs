/*
 * Checks that NavigationAccessPathContract, seen through ITransactionConsentPath, stores a given
 * Guid.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models.Core;

namespace Zennovik.Core.Domain.Tests;

// Job 8: NavigationAccessPathContract through ITransactionConsentPath.
public class ConsentPathTests
{
    [Fact]
    public void Transaction_id_is_set_when_given_and_kept_on_null()
    {
        var contract = new NavigationAccessPathContract();
        ITransactionConsentPath path = contract;
        var id = Guid.NewGuid();

        path.TransactionId = id;
        Assert.Equal(id, contract.TransactionId);

        // Assigning null leaves the earlier id in place instead of clearing it.
        path.TransactionId = null;
        Assert.Equal(id, path.TransactionId);
    }

}
