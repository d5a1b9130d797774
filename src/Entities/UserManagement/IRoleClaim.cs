/*
 * Declares a role claim record: a claim type and value tied to a role through RoleId.
 */
using Microsoft.AspNetCore.Identity;
using System;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public interface IRoleClaim : IMainSubCategoryBaseEntityBase
    {
        Guid Id { get; set; }
        Guid RoleId { get; set; }

        string ClaimType { get; set; }

        string ClaimValue { get; set; }
    }
}
