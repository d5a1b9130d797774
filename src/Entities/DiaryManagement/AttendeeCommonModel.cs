/*
 * Concrete AttendeeCommonBase with no additions: all fields, no navigations.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;

public class AttendeeCommonModel : AttendeeCommonBase
{

}
