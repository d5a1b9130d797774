/*
 * Data contract of twelve nullable flags, one for each sports role, such as athlete, coach,
 * referee or agent.
 */
namespace Zennovik.Core.Domain.Models.Core;

public class SportsProfessionBoxContract : ContractBase, ISportsProfessionBox
{
    /// <summary>
    /// The flags are independent of one another, so one record can mark several roles at once.
    /// </summary>
    public bool? IsSportExecutive { get; set; }
    
    public bool? IsManager { get; set; }
    
    public bool? IsOfficial { get; set; }
    
    public bool? IsReferee { get; set; }
    
    public bool? IsUmpire { get; set; }
    
    public bool? IsTrainer { get; set; }
    
    public bool? IsCoach { get; set; }
    
    public bool? IsSportStaff { get; set; }
    
    public bool? IsAthlete { get; set; }
    
    public bool? IsTherapist { get; set; }
    
    public bool? IsSportAgent { get; set; }
    
    public bool? IsTalentScout { get; set; }
}
