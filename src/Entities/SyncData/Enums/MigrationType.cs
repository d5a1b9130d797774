namespace Zennovik.Core.Domain.Entities.SyncData.Enums
{
    /// <summary>
    /// Represents the migration type.
    /// </summary>
    public enum MigrationType
    {
        /// <summary>
        /// None migration.
        /// </summary>
        None,

        /// <summary>
        /// Import migration.
        /// </summary>
        Import,

        /// <summary>
        ///  export migration.
        /// </summary>
        Export,

        /// <summary>
        /// Both export and import migration.
        /// </summary>
        Both,

        /// <summary>
        /// Internal migration.e.g., Market to Sky Metadata.
        /// </summary>
        Internal
    }
}
