/*
 * Gives a compact disease class form made only of inherited base properties, where related records
 * appear as their Guid? keys with nothing nested.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;


namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public  class DiseaseClassCommonShortDto  : DiseaseClassCommonBase
    {
        #region Short Dtos  Specific Navigation Properties

        #endregion

    }
}
