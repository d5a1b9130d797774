/*
 * Declares no members, exposing exactly what SportCompetitionCommonBase defines, with no
 * navigation references.
 */
namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportCompetitionCommonModel : SportCompetitionCommonBase
    {
        public SportCompetitionCommonModel() : base()
        {
        }
    }
}
