/*
 * Adds no members, so it carries only the inherited scalars and no nested relations.
 */
namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    public class MeasurementContextCommonShortDto : MeasurementContextCommonBase
    {
    }
}
