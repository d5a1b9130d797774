/*
 * Records where stock is kept: optional source and current storage ids, a warehouse flag, a
 * geolocation id and an optional NpgsqlPoint position.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Models.Core;

public class StockStorageContract : ContractBase, Zennovik.Core.Domain.Contracts.Core.IStockStorage
{
    public Guid? FromStorageId { get; set; }
    
    public Guid? StorageId { get; set; }
    
    public bool? IsWarehouse { get; set; }   
    
    public Guid? GeoLocationId { get; set; }
    
    public NpgsqlPoint? CurrentLocation { get; set; }
}
