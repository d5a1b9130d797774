/*
 * Declares a venue used by a sport: the venue and its consent record, a venue count, a hired flag,
 * and link in and out ids with a linking message and its lingo key. It adds display and privacy
 * fields, and scheduling comes from the inherited contract.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportVenue : IMainSubCategoryBaseEntityBase, IBaseTracker, IScheduleDimension, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        Guid? VenueConsentId { get; set; }
        int NumberOfVenue { get; set; }
        Guid? VenueId { get; set; }
        bool? IsHired { get; set; }
        Guid? LinkInId { get; set; }
        Guid? LinkOutId { get; set; }
        string? LinkingMessage { get; set; }
        int? LinkingMessageLingoKey { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
