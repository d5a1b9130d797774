/*
 * Adds nothing to MeasurementContextCommonBase; it is a distinct type carrying only the inherited
 * scalars.
 */
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public class MeasurementContextCommonModel : MeasurementContextCommonBase
    {
    }
}
