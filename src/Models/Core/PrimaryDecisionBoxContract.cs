/*
 * Data contract with an id, an integer consent key and four nullable flags for account, goods,
 * service and product.
 */
namespace Zennovik.Core.Domain.Models.Core;

public class PrimaryDecisionBoxContract : ContractBase, IPrimaryDecisionBox
{
    public Guid Id { get; set; }
    
    public int ConsentKey{ get; set; }
    
    public bool? IsAccount { get; set; }
    
    public bool? IsGoods { get; set; }
    
    public bool? IsService { get; set;}
    
    public bool? IsProduct { get; set; }
}
