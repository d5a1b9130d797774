/*
 * Short DTO whose ConsentKey is pinned to ConsentList.ActivityException; any value assigned to it
 * is discarded.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain
{
    public class ActivityExceptionShortDto
        : MainSubcategoryBaseShortDto
    {
        public override int ConsentKey { get => (int)ConsentList.ActivityException; set { } }
    }
}
