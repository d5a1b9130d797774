namespace Zennovik.Core.Domain.Services
{
    /// <summary>
    /// A background task as the background task service keeps it, found by its id.
    /// </summary>
    public class BackgroundTaskStatus
    {
        public Guid Id { get; set; }
        public BackgroundTaskType Status { get; set; }
    }
}
