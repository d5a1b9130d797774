namespace Zennovik.Core.Domain.Services
{
    /// <summary>
    /// State of a background task; a new task starts as Pending.
    /// </summary>
    public enum BackgroundTaskType
    {
        Pending
    }
}
