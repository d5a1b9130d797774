namespace Zennovik.Core.Domain.Contracts
{
    /// <summary>
    /// Names a joined entity by its type string and optional identifier.
    /// </summary>
    public interface IJoinEntity
    {
        /// <summary>
        /// can be ProductType, Cluster, etc
        /// </summary>
        string EntityType { get; set; }
        Guid? EntityId { get; set; }
    }
}
