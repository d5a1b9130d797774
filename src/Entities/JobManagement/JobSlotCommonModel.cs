namespace Zennovik.Core.Domain.Entities.JobManagement
{
    /// <summary>
    /// JobSlotCommonModel class
    /// </summary>
    public class JobSlotCommonModel : JobSlotCommonBase
    {
    }
}
