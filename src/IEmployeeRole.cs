/*
 * Describes an employee's link to an employer, group and role, layered on the shared category,
 * approval, synchronization and employee base contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Employee Role entity
    /// </summary>
    public interface IEmployeeRole : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// EmployeeNo is non-nullable, unlike the Guid links below, which may be absent.
        /// </summary>
        int EmployeeNo { get; set; }
        Guid? EmployerId { get; set; }       
        Guid? EmployeeId { get; set; }
        Guid? GroupId { get; set; }
        Guid? RoleId { get; set; }



        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
