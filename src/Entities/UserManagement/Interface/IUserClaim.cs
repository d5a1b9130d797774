/*
 * Declares a user claim: a claim type and value attached to the user given by UserId.
 */
using Microsoft.AspNetCore.Identity;
using System;

namespace Zennovik.Core.Domain.Entities.UserManagement.Interface
{
    public interface IUserClaim : IMainSubCategoryBaseEntityBase
    {
        Guid UserId { get; set; }

        string ClaimType { get; set; }

        string ClaimValue { get; set; }
    }
}
