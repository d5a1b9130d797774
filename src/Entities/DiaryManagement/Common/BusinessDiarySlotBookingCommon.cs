/*
 * Category-based booking entity whose consent key is fixed in code; its short DTO subclass
 * inherits that key unchanged.
 */
using Zennovik.Core.Domain.Enums;
using JsonSerializer = System.Text.Json.JsonSerializer;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement.Common;

public class BusinessDiarySlotBookingCommon : MainSubCategoryBaseEntity
{
    /// <summary>
    /// Getter-only override returning a constant.
    /// </summary>
    public override int ConsentKey { get => 90208; }
}

public class BusinessDiarySlotBookingShortDto : BusinessDiarySlotBookingCommon
{

}
