/*
 * Adds five nullable flags to the IKey contract. Each may be true, false or null independently,
 * since the interface sets no rule tying them together.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain
{
    ///<summary>
    ///Interface representing the entity SupplyChainBaseEntity
    /// </summary>	
    public interface ISupplyChainBaseEntity : IKey
    {
        bool? IsSystem { get; set; }
		bool? IsProducer { get; set; }
		bool? IsDistributor { get; set; }
		bool? IsRetailer { get; set; }
		bool? IsCustomer { get; set; }
    }
}
