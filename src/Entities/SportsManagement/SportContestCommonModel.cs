/*
 * Declares no members, so it holds exactly the SportContestCommonBase fields without nested
 * references.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportContestCommonModel : SportContestCommonBase
    {
        public SportContestCommonModel() : base()
        {
        }
    }
}
