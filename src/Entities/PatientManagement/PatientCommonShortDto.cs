/*
 * Gives a compact patient form built only from PatientCommonBase properties, with no nested
 * related records.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;


namespace Zennovik.Core.Domain.Entities.PatientManagement
{
    public class PatientCommonShortDto : PatientCommonBase
    {
        #region Short Dtos  Specific Navigation Properties

        #endregion

    }
}
