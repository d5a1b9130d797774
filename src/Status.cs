using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain;

public class Status : MainSubCategoryBaseEntity, IStatus
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Status;
        }
        set { }
    }
    /// <summary>
    /// Zero means no status code has been set.
    /// </summary>
    public int StatusCode { get; set; } = 0;
}
