/*
 * A plain calendar slot with only the inherited scalar columns and ids, and no nested objects.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class CalendarSlotCommonModel : CalendarSlotCommonBase
    {
    }
}
