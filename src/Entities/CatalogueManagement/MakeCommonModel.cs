/*
 * Adds no members; a concrete model type over MakeCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class MakeCommonModel : MakeCommonBase
{
   
}
