/*
 * Declares twelve nullable role flags that ISportProfessional inherits.
 */
namespace Zennovik.Core.Domain
{
    /// <summary>
    /// No member ties the flags together, so one record can set several roles at once, and any flag
    /// may stay unset rather than false.
    /// </summary>
    public interface ISportsProfessionBox
    {
        bool? IsSportExecutive { get; set; }
        bool? IsManager { get; set; }
        bool? IsOfficial { get; set; }
        bool? IsReferee { get; set; }
        bool? IsUmpire { get; set; }
        bool? IsTrainer { get; set; }
        bool? IsCoach { get; set; }
        bool? IsSportStaff { get; set; }
        bool? IsAthlete { get; set; }
        bool? IsTherapist { get; set; }
        bool? IsSportAgent { get; set; }
        bool? IsTalentScout { get; set; }
    }
}
