/*
 * Entity with ConsentKey fixed at 20714, plus a ShortDto subclass that adds nothing to it.
 */
namespace Zennovik.Core.Domain.Entities
{
    public class LinkingKey
        : MainBaseEntity
    {
        public override int ConsentKey { get => 20714; set { } }
    }

    public class LinkingKeyShortDto
        : LinkingKey
    {
    }
}
