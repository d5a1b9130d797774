namespace Zennovik.Core.Domain.Entities.JobManagement;

#region Attachment

/// <summary>
/// AcquiredDataCommonShortDto class, for entity 'AcquiredData'
/// </summary>
public class AcquiredDataCommonShortDto : AcquiredDataCommonBase
{
}
#endregion
