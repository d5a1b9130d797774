namespace Zennovik.Core.Domain.Entities.JobManagement
{
    /// <summary>
    /// JobSlotCommonDto class
    /// </summary>
    public class JobSlotCommonDto : JobSlotCommonShortDto
    {
    }
}
