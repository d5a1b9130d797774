/*
 * Short state view inheriting all of State. Its own StateCode hides the base one, so access
 * through a State reference sees a separate value.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

public class StateShortDto : State, IState
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.State;
        }
        set { }
    }
    public int StateCode { get; set; } = 0;
}
