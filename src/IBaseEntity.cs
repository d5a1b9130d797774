namespace Zennovik.Core.Domain;
/// <summary>
/// Base Entity (IBaseEntity) shared among the related services
/// </summary>
public interface IBaseEntity :
    IKey
{
    /// <summary>
    /// If true, mark it as the active
    /// </summary>
    bool IsActive { get; set; }

    /// <summary>
    /// If true, mark it as the default
    /// </summary>
    bool Default { get; set; }

    /// <summary>
    /// If true, mark it as as for trashing
    /// </summary>
    bool IsBin { get; set; }

    /// <summary>
    /// If true, mark it as as deleted
    /// </summary>
    bool Deleted { get; set; }

    /// <summary>
    /// If true, mark it as as no cascade deletion
    /// </summary>
    bool IsLock { get; set; }

    /// <summary>
    /// The date when the row is created
    /// </summary>
    DateTime CreatedOn { get; set; }

    /// <summary>
    /// The date when the row is modified from
    /// </summary>
    DateTime? ModifiedOn { get; set; }
}
