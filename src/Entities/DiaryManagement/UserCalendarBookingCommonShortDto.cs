/*
 * Flat booking shape: UserCalendarBookingCommonBase fields only, no navigation objects.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;

public class UserCalendarBookingCommonShortDto : UserCalendarBookingCommonBase
{
}
