/*
 * Four nullable audit ids record which employee and employer created and modified a record; null
 * means not recorded.
 */
namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Native Interface
    /// </summary>
    public interface IEmployeeBase : IKey
    {
        System.Guid? CreatedByEmployeeId { get; set; }
        System.Guid? CreatedByEmployerId { get; set; }
        System.Guid? ModifiedByEmployeeId { get; set; }
        System.Guid? ModifiedByEmployerId { get; set; }
    }
}
