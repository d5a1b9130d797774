/*
 * Holds a disease class with only the inherited columns and keys, declaring no navigation
 * properties and no ForeignKey mappings of its own.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public  class DiseaseClassCommonModel : DiseaseClassCommonBase
    {
        #region Common Model Specific Navigation Properties

        #endregion
    }
}
