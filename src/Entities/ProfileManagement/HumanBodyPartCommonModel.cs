/*
 * Model shape of a human body part: inherited base columns only.
 */
namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    public class HumanBodyPartCommonModel : HumanBodyPartCommonBase
    {

    }
}
