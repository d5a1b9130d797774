/*
 * Declares a short DTO carrying exactly the members of SaleTargetAreaCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.SaleManagement;

public class SaleTargetAreaCommonShortDto : SaleTargetAreaCommonBase
{
}
