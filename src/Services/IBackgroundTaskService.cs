using System;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Zennovik.Core.Domain.Services
{
    /// <summary>
    /// Represents a service for managing background tasks.
    /// </summary>
    public interface IBackgroundTaskService
    {
        /// <summary>
        /// Initializes a background task for the specified process name.
        /// </summary>
        /// <param name="processName">The name of the process.</param>
        /// <param name="status">The status of the background task.</param>
        /// <param name="message">The message to send to the client.</param>
        /// <returns>The ID of the background task.</returns>
        Task<Guid> InitializeAsync(string processName,
            BackgroundTaskType status = BackgroundTaskType.Pending,
            object message = null
            );

        /// <summary>
        /// Initializes the background task.
        /// </summary>
        /// <param name="task">The background task.</param>
        /// <returns>The task result.</returns>
        Task<Guid> InitializeAsync(BackgroundTaskStatus task);

        /// <summary>
        /// Starts a background task with the specified ID.
        /// </summary>
        /// <param name="id">The ID of the task.</param>
        /// <param name="progress">Optional progress</param>
        /// <param name="message">The message to send to the client.</param>
        /// <returns>A Task representing the asynchronous operation.</returns>
        Task StartAsync(Guid id,
            int progress = default, 
            object message = null);

        /// <summary>
        /// Retrieves the background task status by its unique identifier.
        /// </summary>
        /// <param name="id">The unique identifier of the background task.</param>
        /// <returns>The background task status.</returns>
        Task<BackgroundTaskStatus> GetAsync(Guid id);

        /// <summary>
        /// Asynchronously finds a background task that matches the specified predicate.
        /// </summary>
        /// <param name="predicate">The predicate used to filter the tasks.</param>
        /// <returns>A task that represents the asynchronous operation. The task result is the background task status that matches the predicate, or null if not found.</returns>
        Task<BackgroundTaskStatus> FindAsync(Expression<Func<BackgroundTaskStatus, bool>> predicate);


        /// <summary>
        /// Updates the progress of a background task.
        /// </summary>
        /// <param name="id">The ID of the background task.</param>
        /// <param name="progress">The progress value to update.</param>
        /// <param name="message">Optional message to provide additional information about the progress update.</param>
        Task UpdateProgressAsync(Guid id, int progress, object message = null);

        /// <summary>
        /// Marks a background task as completed.
        /// </summary>
        /// <param name="id">The ID of the background task.</param>
        /// <param name="message">The message to send to the client.</param>
        Task CompleteAsync(Guid id, object message = null);

        /// <summary>
        /// Handles the fault in the background task.
        /// </summary>
        /// <param name="id">The ID of the faulty task.</param>
        /// <param name="errorMessage">The error message of the fault.</param>
        Task FaultAsync(Guid id, object errorMessage);
    }
}
