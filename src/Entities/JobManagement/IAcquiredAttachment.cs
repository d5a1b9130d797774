namespace Zennovik.Core.Domain.Entities.JobManagement;

/// <summary>
/// Contract of the acquired attachment records: the subcategory record fields that AcquiredAttachmentCommonBase implements.
/// </summary>
public interface IAcquiredAttachment : IMainSubCategoryBaseEntityBase
{
}
