/*
 * Adds no members; a concrete model type over SICCodeCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class SICCodeCommonModel : SICCodeCommonBase
{
   
}
