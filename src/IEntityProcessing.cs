/*
 * Extends the processing base with navigation properties that expose the subcategory, current
 * status, current communication status and the creating and modifying employees as full objects.
 */
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IEntityProcessing : IEntityProcessingBase, IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization,IEmployeeBase
    {
        public ISubCategory SubCategory { get; set; }
        public IStatus CurrentStatus { get; set; }
        public ICommStatus CurrentCommStatus { get; set; }
        public IEmployee CreatedByEmployee { get; set; }
        public IEmployee ModifiedByEmployee { get; set; }
    }

}
