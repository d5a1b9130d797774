using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Simplified DTO for minimal good data
    /// </summary>
    public class GoodCommonModel : GoodCommonBase
    {
        // Parameterless constructor for model binding
        public GoodCommonModel()
        {
        }
    }   
}
