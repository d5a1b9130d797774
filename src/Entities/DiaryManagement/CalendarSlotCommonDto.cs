/*
 * Adds nothing to CalendarSlotCommonShortDto, so it carries the same columns and short nested
 * objects under a separate type name.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class CalendarSlotCommonDto : CalendarSlotCommonShortDto
    {
     
    }
}
