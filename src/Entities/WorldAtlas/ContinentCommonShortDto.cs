/*
 * Inherits ContinentCommonBase unchanged: it carries only the foreign-key ids, without the nested
 * short DTOs that ContinentCommonDto adds.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class ContinentCommonShortDto : ContinentCommonBase
{
}
