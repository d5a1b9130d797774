/*
 * Declares nothing beyond SportCompetitionCommonBase, so it carries no nested references to
 * related records.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportCompetitionCommonShortDto : SportCompetitionCommonBase
    {
        public SportCompetitionCommonShortDto() : base()
        {
        }
    }
}
