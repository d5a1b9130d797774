/*
 * Describes a financial account with a consent link and an administering party reference, built on
 * the shared category, approval, synchronization and employee base contracts.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{
    public interface IFinancialAccount : IMainSubCategoryBaseEntityBase,IApprobationBase, IDataSynchronization,IEmployeeBase
    {
        Guid? FinancialAccountConsentId { get; set; }
        Guid? SubcategoryTypeId { get; set; }


        Guid? AdministerId { get; set; }

        String? ImagePath { get; set; }
        string? Icon { get; set; }

        InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }

}
