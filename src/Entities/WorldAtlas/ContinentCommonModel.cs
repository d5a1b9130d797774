/*
 * Concrete form of ContinentCommonBase with no members of its own; every column, including
 * ConsentKey 60700, is inherited.
 */
namespace Zennovik.Core.Domain.Entities.WorldAtlas;

public class ContinentCommonModel : ContinentCommonBase
{
}
