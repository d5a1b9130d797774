/*
 * Adds no members; a concrete model type over OEMCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class OEMCommonModel : OEMCommonBase
{
   
}
