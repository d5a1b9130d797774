/*
 * Declares no members, so it carries only the scalars inherited from XrayCommonBase and none of
 * the nested relations that XrayCommonDto adds.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public class XrayCommonShortDto : XrayCommonBase
    {
    }
}
