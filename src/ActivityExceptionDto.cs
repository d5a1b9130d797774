/*
 * Transfer shape for an exception raised against an activity. It names the proposer consent and
 * the activity, and carries a localized description and message plus visual asset and correlation
 * fields. Its consent key is fixed to ConsentList.ActivityException.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.StatusManager;


namespace Zennovik.Core.Domain;

public class ActivityExceptionDto : Main_SubC_ApprobB_TransS_DSync_EmpBase_Dto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.ActivityException;
        }
        set { }
    }
    /// <summary>
    /// ProposerConsent and Activity start null despite default!, and their id properties are
    /// nullable, so both links are optional here.
    /// </summary>
    public ConsentShortDto ProposerConsent { get; set; } = default!;
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public ActivityShortDto Activity { get; set; } = default!;
    public Guid? ActivityId { get; set; }
    public string? Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public string? Message { get; set; }
    public int? MessageLingoKey { get; set; }
    //VisualAssetEntity
    public string? ImagePath { get; set; } = string.Empty;
    /// <summary>
    /// ICon starts as an empty string rather than null, like ImagePath.
    /// </summary>
    public string? ICon { get; set; } = string.Empty;
    public InfographicType Infographic { get; set; } = InfographicType.None;
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }

    public string? ActionName { get; set; }
    public string? EventName { get; set; }
    public string? ActivityName { get; set; }
    public string? ContractName { get; set; }
}
