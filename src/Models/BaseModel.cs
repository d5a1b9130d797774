namespace Zennovik.Core.Domain.Models
{
    /// <summary>
    /// Base of the models: the key, the active and lock flags and the row dates.
    /// </summary>
    public abstract class BaseModel
    {
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public bool IsLock { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
    }
}
