/*
 * Adds one boolean, SendStatusToSM, to the inherited ActivityVariable members.
 */
namespace Zennovik.Core.Domain.Entities.StatusManager
{
   public class ActivityVariableExt : ActivityVariable
    {
        public bool SendStatusToSM { get; set; }
    }
}
