using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.BucketManager;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// FoodRecipeDirectionCommonModel
    /// Short DTO
    public class FoodRecipeDirectionCommonShortDto :
        FoodRecipeDirectionCommonBase
    {
    }
}
