/*
 * Concrete AttendeeCommonBase adding nothing: keys kept, no nested objects.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class AttendeeCommonShortDto : AttendeeCommonBase
{
}
