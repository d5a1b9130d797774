/*
 * Describes a device tied to an employee, with its MAC address, a verification token and a
 * verified flag, layered on the shared category, approval, synchronization and employee contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Employee Trusted Device entity
    /// </summary>
    public interface IEmployeeTrustedDevice : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? EmployeeId { get; set; }
        int EmployeeNo { get; set; }
        string? MacAddress { get; set; }
        string? DeviceVerificationToken { get; set; }
        /// <summary>
        /// Nullable, so besides true and false the flag can be left unset.
        /// </summary>
        bool? IsDeviceVerified { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
