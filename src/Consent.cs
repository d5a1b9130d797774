/*
 * Entity holding a consent's API string and API consent key plus ControllerName and
 * CommonEntityName. The last two start null at runtime despite default!, and ConsentKey always
 * returns ConsentList.Consent.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public class Consent : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Consent;
        }
        set { }
    }
    public string? ConsentAPI { get; set; } 
    public int ConsentAPIConsentKey { get; set; } 
    public string ControllerName { get; set; } = default!;
    public string CommonEntityName { get; set; } = default!;
}
