namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Base of the regional models: the key and the consent key.
    /// </summary>
    public abstract class RegionalModelBase : IKey
    {
        public Guid Id { get; set; }
        public virtual int ConsentKey { get; set; }
    }
}
