namespace Zennovik.Core.Domain;

/// <summary>
/// Root of every entity: the key, the consent key that each record overrides, the flags and the
/// row dates.
/// </summary>
public abstract class BaseEntity : IBaseEntity
{
    /// <summary>
    /// Kept out of BSON, as on BaseDto: a document takes its own id (ListColumn its CorrelationId).
    /// </summary>
    [MongoDB.Bson.Serialization.Attributes.BsonIgnore]
    public Guid Id { get; set; }
    public virtual int ConsentKey { get; set; }
    public bool IsActive { get; set; }
    public bool Default { get; set; }
    public bool IsBin { get; set; }
    public bool Deleted { get; set; }
    public bool IsLock { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? ModifiedOn { get; set; }
}
