/*
 * Exposes CalendarCommonBase's scalar columns alone, without related-record properties.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class CalendarCommonModel : CalendarCommonBase
    { 
    
    }
}
