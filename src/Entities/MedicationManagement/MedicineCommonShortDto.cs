/*
 * Gives a compact medicine form built only from MedicineCommonBase properties, where the Good, the
 * consents and the users appear only as their Guid? keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.ProductionManagement;

namespace Zennovik.Core.Domain.Entities.MedicationManagement
{
    public  class MedicineCommonShortDto  : MedicineCommonBase
    {
        #region Short Dtos  Specific Navigation Properties

        
        #endregion
    }
}
