/*
 * Adds nothing to TextContentCommonBase: inherited scalar columns only, with no nested references.
 */
namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class TextContentCommonShortDto : TextContentCommonBase
    {
    }
}
