using Microsoft.EntityFrameworkCore;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents a database context for a future state machine.
    /// </summary>
    public interface IFutureStateDbContext
    {
        /// <summary>
        /// Returns a DbSet instance for access to entities of the given type in the context and the underlying store.
        /// </summary>
        /// <typeparam name="TEntity">The type of entity for which a set should be returned.</typeparam>
        /// <returns>A DbSet instance for access to entities of the specified type in the context and the underlying store.</returns>
        DbSet<TEntity> Set<TEntity>() where TEntity : class;

        /// <summary>
        /// Provides access to information and operations for entity instances.
        /// </summary>
        /// <param name="entity">The entity instance to return information and operations for.</param>
        /// <returns>An object exposing information and operations for the specified entity.</returns>
        Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry Entry(object entity);

        /// <summary>
        /// Saves all changes made in this context to the database.
        /// </summary>
        /// <returns>The number of state entries written to the database.</returns>
        int SaveChanges();

        /// <summary>
        /// Asynchronously saves all changes made in this context to the database.
        /// </summary>
        /// <param name="cancellationToken">A <see cref="CancellationToken"/> to observe while waiting for the task to complete.</param>
        /// <returns>A task whose result contains the number of state entries written to the database.</returns>
        Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
    }
}
