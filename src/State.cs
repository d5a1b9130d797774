using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

public class State : MainSubCategoryBaseEntity, IState
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.State;
        }
        set { }
    }
    /// <summary>
    /// Zero means no state code has been set.
    /// </summary>
    public int StateCode { get; set; } = 0;
}
