/*
 * Adds no members, so it offers only AddOnAttachmentCommonBase's inherited properties.
 */
namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public class AddOnAttachmentCommonModel : AddOnAttachmentCommonBase
	{
	}
}
