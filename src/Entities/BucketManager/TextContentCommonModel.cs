/*
 * Concrete TextContentCommonBase subclass carrying only the inherited scalar columns, with no
 * navigations.
 */
namespace Zennovik.Core.Domain.Entities.BucketManager
{
    public class TextContentCommonModel : TextContentCommonBase
    {
    }
}
