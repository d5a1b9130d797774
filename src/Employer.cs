/*
 * Employer entity with no fields of its own; ConsentKey always returns ConsentList.Employer and
 * discards writes.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class Employer : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Employer;
        }
        set { }
    }
}
