/*
 * Declares the properties that tie a user to an employee. The employee is identified by a numeric
 * EmployeeNo and by a nullable EmployeeId, and a privacy policy can optionally be attached.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IUserEmployee : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This number cannot be null, unlike EmployeeId, so a missing number must be represented
        /// by some int value.
        /// </summary>
        int EmployeeNo { get; set; } 
        Guid? EmployeeId { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }

    }
}
