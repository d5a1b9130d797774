/*
 * Concrete BusinessDiaryBookingCommonBase with no additions: all fields, no navigations.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;

public class BusinessDiaryBookingCommonModel : BusinessDiaryBookingCommonBase
{
}
