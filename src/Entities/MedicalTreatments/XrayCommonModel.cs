/*
 * Adds nothing to XrayCommonBase; it is a separate type carrying only the inherited scalars.
 */
namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public class XrayCommonModel : XrayCommonBase
    {
    }
}
