/*
 * Property contract for a team sport segment: four non-nullable segment counters plus optional
 * subcategory, image, icon, infographic and privacy policy fields, on top of three inherited
 * contracts.
 */
namespace Zennovik.Core.Domain
{
    public interface ITeamSportSegment : IMainSubCategoryBaseEntityBase, IBaseTracker, IUserBase
    {
        Guid? SubcategoryTypeId { get; set; }
        int TotalSegments { get; set; }
        int SegmentPlayed { get; set; }
        int CurrentSegmentNo { get; set; }
        int OngoingSegmentTracking { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
