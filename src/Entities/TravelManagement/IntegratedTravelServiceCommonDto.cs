/*
 * Transfer shape for an integrated travel service. It inherits the base columns and adds nested
 * short DTOs named like the entity's navigations, each replacing the interface-typed reference.
 * The EmployeeManagement and SaleManagement aliases qualify the seller, employee and employer
 * summary types, so each type comes from its stated namespace.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using EmployeeManagement = Zennovik.Core.Domain.Entities.EmployeeManagement;
using SaleManagement = Zennovik.Core.Domain.Entities.SaleManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class IntegratedTravelServiceCommonDto : IntegratedTravelServiceCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public ZoneCommonShortDto? Zone { get; set; }
        /// <summary>
        /// Seller is qualified through the SaleManagement alias. Removing the alias requires
        /// another way to name SellerCommonShortDto.
        /// </summary>
        public SaleManagement.SellerCommonShortDto? Seller { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        /// <summary>
        /// Only these four nested DTOs are virtual, so a derived DTO can override them.
        /// </summary>
        public virtual StatusCommonShortDto? CurrentStatus { get; set; }
        public virtual CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public virtual EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public virtual EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        #region user and employee association
        /// <summary>
        /// Audit summaries are nullable. The default! initializer only suppresses warnings, so they
        /// remain null until set.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; } = default!;
        public UserCommonShortDto? ModifiedByUser { get; set; } = default!;
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; } = default!;
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; } = default!;
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = default!;
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; } = default!;
        #endregion user and employee association
    }
}
