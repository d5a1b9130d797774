/*
 * Declares a tournament under a sport: a message and lingo key, an optional registration deadline
 * and participant count, and link in and out ids. It also has multi-contest, remote-contest and
 * location-tracking flags, plus display and privacy fields.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportTournament : IMainSubCategoryBaseEntityBase, IBaseTracker, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        
        string? Message { get; set; }
        public int? MessageLingoKey { get; set; }
        /// <summary>
        /// Nullable, so a tournament can carry no deadline at all.
        /// </summary>
        DateTime? RegistrationDeadLine { get; set; }
        int? NumberOfParticipants { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        bool? IsLocationTracking { get; set; }

        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        bool? IsMultiContest { get; set; }
        bool? IsRemoteContest { get; set; }

        Guid? PrivacyPolicyId { get; set; }
    }
}
