/*
 * Adds no members to AddOnAttachmentCommonBase, so it carries no nested related objects.
 */
namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class AddOnAttachmentCommonShortDto : AddOnAttachmentCommonBase
	{
	}
}
