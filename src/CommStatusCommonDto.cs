using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Builds on the entity base rather than a DTO base, so it carries the entity fields.
/// </summary>
public class CommStatusCommonDto : MainSubcategoryBaseEntity, ICommStatus
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.CommStatus;
        }
        set { }
    }
    public int CommStatusCode { get; set; } = 0;
}
