/*
 * Declares a model type carrying exactly the members of SaleTargetAreaCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.SaleManagement;

public class SaleTargetAreaCommonModel : SaleTargetAreaCommonBase
{
}
