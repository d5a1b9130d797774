/*
 * Adds nothing to ChoiceCommonBase, so it is an instantiable form that holds fields only.
 */
namespace Zennovik.Core.Domain.Entities.WizardManagement
{
    public class ChoiceCommonModel : ChoiceCommonBase
    {

    }
}
