/*
 * DTO counterpart of CommStatus, with the same base, interface and consent key, and a
 * CommStatusCode that defaults to 0.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public class CommStatusCommonDto : Entities.StateManagement.CommStatusCommonBase, ICommStatus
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
