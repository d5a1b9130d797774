namespace Zennovik.Core.Domain.Enums
{
    /// <summary>
    /// Represents a storage provider.
    /// </summary>
    public enum StorageProvider
    {
        /// <summary>
        /// LocalFileSystem is 0, so it is the default provider when none is set.
        /// </summary>
        LocalFileSystem,
        GoogleDrive,
        OneDrive,
        GoogleCloudStorage,
        GitHub,
        WitGoogleCloudStorage
    }
}
