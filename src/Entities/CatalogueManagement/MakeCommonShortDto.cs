/*
 * Adds no members; a short concrete form of MakeCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

public class MakeCommonShortDto : MakeCommonBase
{
   
}
