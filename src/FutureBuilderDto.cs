/*
 * Carries a future builder record and its related data, pairing id properties with short DTOs for
 * the same consent, state and user links. It also holds its routing slip entries as full
 * RoutingSlipDetailDto objects.
 */
using Zennovik.Core.Domain.Entities.StatusManager;

namespace Zennovik.Core.Domain;

public class FutureBuilderDto: Main_SubC_ApprobB_TransS_DSync_EmpBase_Dto
{
    public override int ConsentKey
    {
        // The getter returns a fixed constant and the empty setter discards writes, so ConsentKey
        // can't be changed by assignment or mapping.
        get => 29208;
        set { }
    }
    public Guid? ParentFutureId { get; set; }

    /// <summary>
    /// default! only silences nullable warnings; the property is null until it is set.
    /// </summary>
    public ConsentShortDto ProposerConsent { get; set; } = default!;

    public Guid ProposerConsentId { get; set; }

    public Guid? ProposerId { get; set; }

    public StateShortDto State { get; set; } = default!;

    public Guid? StateCode { get; set; }

    public string? Description { get; set; }

    public int? DescriptionLingoKey { get; set; }

    public ConsentShortDto ObjectConsent { get; set; } = default!;

    public Guid ObjectConsentId { get; set; }

    public Guid? ObjectId { get; set; }

    public string? ImagePath { get; set; }

    public string? ICon { get; set; }

    public InfographicType Infographic { get; set; }

    public Guid? CorrelationId { get; set; }

    public Guid? TrackingNumber { get; set; }

    public string? ActionName { get; set; }

    public string? EventName { get; set; }

    public string? ActivityName { get; set; }

    public string? ContractName { get; set; }

    public UserShortDto? CreatedByUser { get; set; }

    public Guid? CreatedByUserId { get; set; } = default!;

    public UserShortDto? ModifiedByUser { get; set; }
    
    public Guid? ModifiedByUserId { get; set; }
    
    /// <summary>
    /// Has no initializer, so it is null on a new instance until assigned.
    /// </summary>
    public List<RoutingSlipDetailDto> RoutingSlipDetails { get; set; }
}
