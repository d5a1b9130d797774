/*
 * Booking model with UserCalendarBookingCommonBase fields only, no related-record objects.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class UserCalendarBookingCommonModel : UserCalendarBookingCommonBase
{
}
