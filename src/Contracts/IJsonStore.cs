/*
 * Combines entity and model JSON payloads with flags, a database operation, a mapping type,
 * filters and a column list for one store request.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Contracts
{
    public interface IJsonStore : IJsonEntity, IJsonModel
    {
        bool UseModelData { get; set; }
        bool UseJsonStoreConverter { get; set; }
        bool ProcessPropertyTransformation { get; set; }
        DBOperationType OperationType { get; set; }
        MappingType MappingType { get; set; }
        ICollection<FilterColumn> Filter { get; set; }
        string[] Columns { get; set; }
    }
    /// <summary>
    /// None is zero, so an unset operation reads as None.
    /// </summary>
    public enum DBOperationType
    {
        None = 0,
        Add,
        Update,
        Delete,
        Patch,

        FetchThenPath
    }
}
