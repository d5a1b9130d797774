/*
 * Inherits CountryCommonBase unchanged: it carries only the foreign-key ids, without the nested
 * short DTOs that CountryCommonDto adds.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class CountryCommonShortDto : CountryCommonBase
{
}
