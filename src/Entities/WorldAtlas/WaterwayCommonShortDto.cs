/*
 * Declares nothing itself, so it exposes exactly the members of WaterwayCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class WaterwayCommonShortDto : WaterwayCommonBase
{
}
