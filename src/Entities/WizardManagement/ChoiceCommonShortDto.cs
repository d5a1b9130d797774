/*
 * An instantiable ChoiceCommonBase with no additions, so it carries every base field.
 */
namespace Zennovik.Core.Domain.Entities.WizardManagement
{
    public class ChoiceCommonShortDto : ChoiceCommonBase
    {

    }
}
