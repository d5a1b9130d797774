/*
 * Adds nothing to SportContestCommonBase, so it carries keys and scalars but no nested related
 * records.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportContestCommonShortDto : SportContestCommonBase
    {
        public SportContestCommonShortDto() : base()
        {
        }
    }
}
