/*
 * Model form of a schedule interval; it adds nothing to ScheduleIntervalCommonBase and inherits
 * all its members.
 */
namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ScheduleIntervalCommonModel :
	ScheduleIntervalCommonBase
{
	public ScheduleIntervalCommonModel() { }
};
