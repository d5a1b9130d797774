/*
 * Category-based calendar booking entity with a fixed consent key; its short DTO subclass adds no
 * members.
 */
using System.Runtime;
using Zennovik.Core.Domain.Enums;
using JsonSerializer = System.Text.Json.JsonSerializer;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement.Common;

public class UserCalendarSlotBookingCommon : MainSubCategoryBaseEntity
{
    /// <summary>
    /// Getter-only override returning a constant for every instance.
    /// </summary>
    public override int ConsentKey { get => 90207; }
}

public class UserCalendarSlotBookingCommonShortDto : UserCalendarSlotBookingCommon
{

}
