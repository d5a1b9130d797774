
namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredAttachmentCommonShortDto class, for entity 'AcquiredAttachment'
/// </summary>
public class AcquiredAttachmentCommonShortDto : AcquiredAttachmentCommonBase
{
}
#endregion
