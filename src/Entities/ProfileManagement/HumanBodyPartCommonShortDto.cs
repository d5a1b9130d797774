/*
 * Short summary shape of a human body part: base columns only, without navigations.
 */
namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    public class HumanBodyPartCommonShortDto : HumanBodyPartCommonBase
    {

    }
}
