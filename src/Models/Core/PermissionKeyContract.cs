/*
 * Holds one permission record: a consent key, a wallet public key, and optional owner,
 * participator and source ids, each paired with a consent table id. It also carries nullable view,
 * add, edit and delete flags, a start and end time, an expire span, and an optional entity name,
 * consent key and endpoint.
 */
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Models.Core;

public class PermissionKeyContract : ContractBase, IPermissionKey
{
    public Guid Id { get; set; }
    
    public int ConsentKey{ get; set; }
    
    public string WalletPublicKey { get; set; }
     
    public Guid? OwnersConsentTableId { get; set; }
     
    public Guid? OwnerId { get; set; }
    
    public Guid? ParticipatorsConsentTableId { get; set; }
     
    public Guid? ParticipatorId { get; set; }
     
    public Guid? SourcesConsentTableId { get; set; }
     
    public Guid? SourceId { get; set; }
     
    /// <summary>
    /// These flags are nullable, so a flag can be left unset rather than false.
    /// </summary>
    public bool? View { get; set; }

    public bool? Add { get; set; }
    
    public bool? Edit { get; set; }
    
    public bool? Delete { get; set; }
      
    public DateTime? StartDateTime { get; set; }
    
    public DateTime? EndDateTime{ get; set; }
     
    public TimeSpan? ExpireTime { get; set; }
     
    public string? EntityName { get; set; }
    
    public int? EntityConsentKey{ get; set; }
    
    public string? EntityEndPoint { get; set; }
}
