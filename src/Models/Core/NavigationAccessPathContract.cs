/*
 * Carries optional consent and person identifiers for a navigation access path, each as a nullable
 * Guid.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Models.Core;

public class NavigationAccessPathContract : ContractBase, INavigationAccessPath
{
    public Guid? ObjectConsentId { get; set; }
    
    public Guid? TransactionConsentId { get; set; }
    
    Guid? ITransactionConsentPath.TransactionId
    { 
        get => TransactionId; 
        // A null assigned through the interface is ignored, so TransactionId keeps its previous
        // value.
        set { if (value.HasValue) TransactionId = value.Value; }
    }
    
    public Guid? ProposerConsentId { get; set; }
    
    public Guid? ProposerId { get; set; }
}
