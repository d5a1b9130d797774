/*
 * Communication status entity built on the shared state-management base, adding a numeric code
 * that starts at 0; its consent key is ConsentList.CommStatus.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public class CommStatus : Entities.StateManagement.CommStatusCommonBase, ICommStatus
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
