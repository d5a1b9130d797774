namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Marks a record that goes through entity processing. IEntityProcessing adds the navigation
    /// objects on top of it; the records that list it declare no member of it.
    /// </summary>
    public interface IEntityProcessingBase : IKey
    {
    }
}
