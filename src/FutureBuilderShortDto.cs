/*
 * Short DTO with ConsentKey pinned to the literal 29208; writes to it are ignored.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain
{
    public class FutureBuilderShortDto
        : MainSubcategoryBaseShortDto
    {
        public override int ConsentKey { get => 29208; set { } }
    }
}
