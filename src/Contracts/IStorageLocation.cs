/*
 * Places stock in a storage, with an optional source storage, a warehouse flag, a geolocation and
 * an Npgsql point position.
 */
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Contracts
{

    public interface IStorageLocation
    {
        Guid? FromStorageId { get; set; }
        Guid StorageId { get; set; }
        bool? IsWarehouse { get; set; }

        Guid? GeoLocationId { get; set; }

        NpgsqlPoint? CurrentLocation { get; set; }
    }

}
