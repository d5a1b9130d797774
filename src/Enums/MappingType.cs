/*
 * Lists mapping strategies, numbered from None as 0 to EntityMapper as 4.
 */
namespace Zennovik.Core.Domain.Enums
{
    public enum MappingType
    {
        None,
        CopyProperties,
        UseIMapper,
        CopySelectedProperties,
        EntityMapper
    }
}
