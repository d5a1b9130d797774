/*
 * Declares a sport facility record shaped like the venue contract: facility and consent ids, a
 * count, a hired flag, linking fields and display data. It adds an optional Thumbnail byte array
 * and inherits the decision and scheduling contracts.
 */
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface ISportVenueFacility : IMainSubCategoryBaseEntityBase, IBaseTracker, IPrimaryDecisionBox, IScheduleDimension, IApprobationBase, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }

        Guid? SportId { get; set; }
        byte[]? Thumbnail { get; set; }
        Guid? FacilityConsentId { get; set; }
        int NumberOfFacility { get; set; }
        Guid? FacilityId { get; set; }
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
