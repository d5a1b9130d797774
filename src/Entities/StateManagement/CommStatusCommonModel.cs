/*
 * Plain model holding only the CommStatusCommonBase columns, with no related rows attached.
 */
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    public class CommStatusCommonModel : CommStatusCommonBase
    {        
        
    }
}
