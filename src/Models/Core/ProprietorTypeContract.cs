/*
 * Data contract with an id, an integer consent key and nullable flags for the system, trader,
 * sponsor and public body kinds.
 */
namespace Zennovik.Core.Domain.Models.Core;

public class ProprietorTypeContract : ContractBase, IProprietorType
{
    public Guid Id { get; set; }
    
    public int ConsentKey{ get; set; }
    
    public bool? IsSystem { get; set; }
    
    public bool? IsTrader { get; set; }
    
    public bool? IsSponsor{ get; set; }
    
    public bool? IsPublicBody { get; set; }
}
