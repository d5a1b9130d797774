/*
 * Property contract for a timesheet entry with a country link, a clock-out flag and display
 * fields, layered on three inherited contracts.
 */
namespace Zennovik.Core.Domain
{
    public interface ITimesheet : IMainSubCategoryBaseEntityBase, IBaseTracker, IScheduleDimension
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? CountryId { get; set; }
        bool? IsClockOut { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
