/*
 * Short DTO of a schedule date; it adds no members and carries only the columns of
 * ScheduleDateCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ScheduleDateCommonShortDto :
	ScheduleDateCommonBase
{
	public ScheduleDateCommonShortDto() { }
};
