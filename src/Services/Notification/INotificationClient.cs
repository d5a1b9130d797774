namespace Zennovik.Core.Domain.Services.Notification
{
    /// <summary>
    /// Represents a notification client.
    /// </summary>
    public interface INotificationClient
    {
        /// <summary>
        ///  Asynchronously notifies task completion.
        /// </summary>
        /// <param name="taskId">The ID of the completed task.</param>
        /// <param name="taskName">The name of the completed task.</param>
        /// <param name="completionTime">The time the task completed.</param>
        /// <param name="status">The final status of the task.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task NotifyTaskCompletionAsync(Guid taskId, string taskName, DateTime completionTime, string status);

        /// <summary>
        ///  Sends a message to the specified user.
        /// </summary>
        /// <param name="user">The user who sent the message.</param>
        /// <param name="message">The message to send.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task SendMessage(string user, string message);
    }
}
