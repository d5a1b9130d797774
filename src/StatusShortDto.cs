/*
 * Short status view inheriting all of Status. Its own StatusCode hides Status.StatusCode, so
 * access through a Status reference uses a separate value.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

public class StatusShortDto : Status, IStatus
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Status;
        }
        set { }
    }
    public int StatusCode { get; set; } = 0;
}
