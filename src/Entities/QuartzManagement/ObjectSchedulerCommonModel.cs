/*
 * Model form of a scheduler object; it adds nothing to ObjectSchedulerCommonBase and inherits all
 * its members.
 */
namespace Zennovik.Core.Domain.Entities.QuartzManagement;

public class ObjectSchedulerCommonModel :
	ObjectSchedulerCommonBase
{
	public ObjectSchedulerCommonModel() { }
};
