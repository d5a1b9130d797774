/*
 * Holds a patient with only the inherited PatientCommonBase properties, adding no navigation
 * properties or relationship mappings of its own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.PatientManagement
{
    public class PatientCommonModel : PatientCommonBase
    {
        #region Common Model Specific Navigation Properties

        #endregion
    }
}
