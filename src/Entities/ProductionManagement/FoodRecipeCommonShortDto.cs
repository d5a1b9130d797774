using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeCommonModel
    /// Short DTO
    public class FoodRecipeCommonShortDto :
        FoodRecipeCommonBase
    {
    }
}
