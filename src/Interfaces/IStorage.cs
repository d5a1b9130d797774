using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Interfaces
{
    /// <summary>
    /// Represents an interface that defines the properties and methods for storing and managing file storage information.
    /// </summary>
    public interface IStorage
    {
        /// <summary>
        /// Gets or sets the storage item ID.
        /// </summary>
        string StorageItemId { get; set; }

        /// <summary>
        /// Gets or sets the bucket name.
        /// </summary>
        string BucketName { get; set; }

        /// <summary>
        /// Gets or sets the storage owner.
        /// </summary>
        string StorageOwner { get; set; }

        /// <summary>
        /// Gets or sets the storage disk.
        /// </summary>
        StorageProvider StorageProvider { get; set; }

        /// <summary>
        /// Gets or sets the identifier of the project in the storage system.
        /// </summary>
        string StorageProjectId { get; set; }
    }

    /// <summary>
    /// Represents a storage file.
    /// </summary>
    public interface IStorageFile : IStorage, IStoragePermission
    {
        /// <summary>
        /// Gets or sets the StorageFolderId..
        /// </summary>
        /// <value>
        /// The StorageFolderId.
        /// </value>
        string? StorageFolderId { get; set; }

        /// <summary>
        /// Gets or sets the folder ID.
        /// </summary>
        Guid? FolderId { get; set; }

        /// <summary>
        /// Gets or sets the folder path.
        /// </summary>
        string? FolderPath { get; set; }

        /// <summary>
        /// Gets or sets the URL.
        /// </summary>
        string? Url { get; set; }

        /// <summary>
        /// Gets or sets the MIME type.
        /// </summary>
        string MimeType { get; set; }
    }

    /// <summary>
    /// Represents a storage finance interface.
    /// </summary>
    public interface IStorageFinancial
    {
        /// <summary>
        /// Gets or sets the storage location.
        /// </summary>
        string StorageLocation { get; set; }

        /// <summary>
        /// Gets or sets the storage class.
        /// </summary>
        string StorageClass { get; set; }
    }

    /// <summary>
    /// Represents the permissions of a storage object.
    /// </summary>
    public interface IStoragePermission
    {
        /// <summary>
        /// Gets or sets the access control list.
        /// </summary>
        /// <value>
        /// The access control list.
        /// </value>
        string? AccessControlList { get; set; }
    }
}
