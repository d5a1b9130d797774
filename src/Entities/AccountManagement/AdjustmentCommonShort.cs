/*
 * Empty subclasses carrying only AdjustmentCommonBase's fields, with no navigation properties.
 */
namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    public class AdjustmentCommonShortDto : AdjustmentCommonBase {}
    public class AdjustmentCommonModel : AdjustmentCommonBase {}
}
