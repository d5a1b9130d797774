/*
 * Declares the properties of a user-to-role assignment. It also inherits ITime, written with the
 * Interfaces prefix to pick that namespace's version.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IUserRole : IMainSubCategoryBaseEntityBase, Interfaces.ITime, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; } 
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// UserId and RoleId are non-nullable Guids, so neither can be null; only UserRoleTypeId
        /// may be omitted.
        /// </summary>
        Guid UserId { get; set; }
        Guid RoleId { get; set; }
        Guid? UserRoleTypeId { get; set; }

    }
}
