/*
 * Builds the user-token record on ASP.NET Core Identity's IdentityUserToken<Guid> and adds a Guid
 * Id plus bookkeeping fields such as flags, sequence number and timestamps. The entity adds only
 * the subcategory link, and the DTOs and model reuse the base unchanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.AspNetCore.Identity;
using MongoDB.Bson.Serialization.Attributes;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement;

public abstract class UserTokenCommonBase : IdentityUserToken<Guid>, IUserToken
{
    /// <summary>
    /// Has no override because this base does not derive from MainSubCategoryBaseEntity. Every read
    /// returns the same fixed value, and the setter discards assignments.
    /// </summary>
    public int ConsentKey { get => 10766; set { } }
    public Guid? SubCategoryId { get; set; }

    public bool IsActive { get; set; } = true;
    public NpgsqlTypes.NpgsqlPoint? Location { get; set; }
    public int SeqNo { get; set; }
    public int? NameLingoKey { get; set; }
    public string? Title { get; set; }
    public int? TitleLingoKey { get; set; }

    /// <summary>
    /// BsonIgnore makes the MongoDB serializer skip Id, so documents written through that driver do
    /// not store it.
    /// </summary>
    [BsonIgnore]
    public virtual Guid Id { get; set; }
    public bool Default { get; set; }
    public bool IsBin { get; set; }
    public bool Deleted { get; set; }
    public bool IsLock { get; set; }
    [DataType("timestamptz")]
    public DateTime CreatedOn { get; set; }
    [DataType("timestamptz")]
    public DateTime? ModifiedOn { get; set; }

}

public class UserTokenCommon : UserTokenCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
}


public class UserTokenCommonShortDto : UserTokenCommonBase
{
}
public class UserTokenCommonDto : UserTokenCommonShortDto
{
}

public class UserTokenCommonModel : UserTokenCommonBase
{ }
