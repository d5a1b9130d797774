/*
 * Relationship entity with no fields of its own; ConsentKey always returns
 * ConsentList.Relationship.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;
public class Relationship : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.Relationship;
        }
        set { }
    }
}
