using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeDirectionCommonModel
    public class FoodRecipeDirectionCommonModel :
        FoodRecipeDirectionCommonBase
    {
    }
}
