/*
 * Short DTO of a scheduler object; it adds no members and carries only what
 * ObjectSchedulerCommonBase holds.
 */
namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ObjectSchedulerCommonShortDto :
	ObjectSchedulerCommonBase
{
	public ObjectSchedulerCommonShortDto() { }
};
