using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Contracts.Core
{
    /// <summary>
    /// Represents an interface for stock storage entities.
    /// </summary>
    public interface IStockStorage
    {
        /// <summary>
        /// Gets or sets the unique identifier of the storage from where the item was sourced.
        /// </summary>
        Guid? FromStorageId { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the storage.
        /// </summary>
        Guid? StorageId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the storage is a warehouse.
        /// </summary>
        bool? IsWarehouse { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the geolocation.
        /// </summary>
        Guid? GeoLocationId { get; set; }

        /// <summary>
        /// Gets or sets the current location of the stock as a PostgreSQL point.
        /// </summary>
        NpgsqlPoint? CurrentLocation { get; set; }
    }
}
