/*
 * Adds no members; a short concrete form of OEMCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class OEMCommonShortDto : OEMCommonBase
{
   
}
