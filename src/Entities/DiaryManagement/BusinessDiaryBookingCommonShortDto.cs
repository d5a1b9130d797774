/*
 * Concrete BusinessDiaryBookingCommonBase adding nothing: keys kept, no nested objects.
 */
namespace Zennovik.Core.Domain.Entities.DiaryManagement;
public class BusinessDiaryBookingCommonShortDto : BusinessDiaryBookingCommonBase
{
}
