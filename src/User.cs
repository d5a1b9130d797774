/*
 * User entity with no fields of its own, keyed to ConsentList.User; Employee references it through
 * UserId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain;

public class User : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.User;
        }
        set { }
    }
}
