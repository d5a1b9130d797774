/*
 * Describes a folder in a tree: each folder may point at a parent folder and carry a path,
 * alongside the shared category, approval, synchronization, user and employee contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IFolder : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? ParentFolderId { get; set; } // For nested structures
        string? FolderPath { get; set; } // For file system sync

        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
