namespace Zennovik.Core.Domain.Entities.SyncData.Enums
{
    /// <summary>
    /// Enumeration representing synchronization types.
    /// </summary>
    public enum SyncType
    {
        /// <summary>None sync type.</summary>
        None,

        /// <summary>DeltaServe sync type.</summary>
        DeltaServe,

        /// <summary>Download sync type.</summary>
        Download,

        /// <summary>Both Download and DeltaServe sync type.</summary>
        Both
    }
}
