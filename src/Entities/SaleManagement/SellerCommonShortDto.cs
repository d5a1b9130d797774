/*
 * Declares a short DTO carrying exactly the members of SellerCommonBase.
 */
namespace Zennovik.Core.Domain.Entities.SaleManagement;

public class SellerCommonShortDto : SellerCommonBase
{
}
