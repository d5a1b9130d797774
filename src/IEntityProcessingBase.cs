namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Base of a record that goes through entity processing: its key and fixed consent key.
    /// </summary>
    public interface IEntityProcessingBase : IKey
    {
    }
}
