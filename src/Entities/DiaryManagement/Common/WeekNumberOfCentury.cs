/*
 * Category-based entity with a fixed consent key and two member-less DTO subclasses.
 */
using Zennovik.Core.Domain.Enums;
using JsonSerializer = System.Text.Json.JsonSerializer;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.DiaryManagement.Common;

public class WeekNumberOfCentury : MainSubCategoryBaseEntity
{
    /// <summary>
    /// The empty setter drops assignments, so reads stay 90212.
    /// </summary>
    public override int ConsentKey { get => 90212; set { } }

}

public class WeekNumberOfCenturyDto : WeekNumberOfCentury
{

}

public class WeekNumberOfCenturyShortDto : WeekNumberOfCentury
{

}
