/*
 * Describes an employer record with a consent link, a verification flag and display media, built
 * on the shared category, approval, synchronization, user and employee base contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Employer entity
    /// </summary>
    public interface IEmployer : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? EmployerConsentId { get; set; }

        Guid? SubcategoryTypeId { get; set; }
        bool? IsEmployerVerified { get; set; }


        string? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
