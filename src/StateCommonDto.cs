/*
 * State DTO on the main/subcategory DTO base, without State's code, flags or approval fields.
 */
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;
public class StateCommonDto : MainSubcategoryBaseDto
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.State;
        }
        set { }
    }
}
