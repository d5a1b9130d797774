/*
 * Defines an external-login record that extends ASP.NET Core Identity's IdentityUserLogin<Guid>
 * with employee and employer ids, a password hash, a location, display names and status flags.
 * UserLoginCommon adds one navigation, to ISubCategory through SubCategoryId. The short DTO, DTO
 * and model classes add nothing, and UserLoginCommonDto derives from the short DTO rather than the
 * base.
 */
using Microsoft.AspNetCore.Identity;
using MongoDB.Bson.Serialization.Attributes;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public abstract class UserLoginCommonBase : IdentityUserLogin<Guid>, IUserLogin
    {
        /// <summary>
        /// Virtual, unlike the role base's key, so a subclass can override the constant 10766; the
        /// empty setter drops writes.
        /// </summary>
        public virtual int ConsentKey { get => 10766; set { } }


        public Guid? EmployeeId { get; set; }
        public Guid? EmployerId { get; set; }
        public int? EmployeeNo { get; set; }
        public string? Email { get; set; }



        public virtual string PasswordHash { get; set; }
        public Guid? SubCategoryId { get; set; }

        public NpgsqlPoint? Location { get; set; }

        public int SeqNo { get; set; }

        public string Name { get; set; }
        public int? NameLingoKey { get; set; }
        public string? Title { get; set; }
        public int? TitleLingoKey { get; set; }


        /// <summary>
        /// BsonIgnore keeps Id out of documents written by the MongoDB driver.
        /// </summary>
        [BsonIgnore]
        public virtual Guid Id { get; set; }

        public bool Default { get; set; }
        public bool IsBin { get; set; }

        public bool Deleted { get; set; }

        /// <summary>
        /// New instances start active, while the other flags start false.
        /// </summary>
        public bool IsActive { get; set; } = true;

        public bool IsLock { get; set; }

        [DataType("timestamptz")]
        public DateTime CreatedOn { get; set; }

        [DataType("timestamptz")]
        public DateTime? ModifiedOn { get; set; }
    }



    public class UserLoginCommon : UserLoginCommonBase
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }


    public class UserLoginCommonShortDto : UserLoginCommonBase
    {
    }



    public class UserLoginCommonDto : UserLoginCommonShortDto
    {
    }


    public class UserLoginCommonModel : UserLoginCommonBase
    {
    }
}
