/*
 * Short DTO of a schedule interval; it adds no members and carries only what
 * ScheduleIntervalCommonBase holds.
 */
namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ScheduleIntervalCommonShortDto :
	ScheduleIntervalCommonBase
{
	public ScheduleIntervalCommonShortDto() { }
};
