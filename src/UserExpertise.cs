/*
 * User expertise entity with no fields of its own; ConsentKey returns ConsentList.UserExpertise.
 */
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain;
public class UserExpertise : MainSubCategoryBaseEntity
{
    public override int ConsentKey
    {
        get
        {
            return (int)ConsentList.UserExpertise;
        }
        set { }
    }
}
