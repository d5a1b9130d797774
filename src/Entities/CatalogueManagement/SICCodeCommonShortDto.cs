/*
 * Adds no members; a short concrete form of SICCodeCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class SICCodeCommonShortDto : SICCodeCommonBase
{
   
}
