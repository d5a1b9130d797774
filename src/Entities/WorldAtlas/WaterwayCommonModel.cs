/*
 * Adds no members; it holds only the columns inherited from WaterwayCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class WaterwayCommonModel : WaterwayCommonBase
{
}
