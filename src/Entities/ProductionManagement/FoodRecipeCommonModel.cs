using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeCommonModel
    public class FoodRecipeCommonModel :
        FoodRecipeCommonBase
    {
    }
}
