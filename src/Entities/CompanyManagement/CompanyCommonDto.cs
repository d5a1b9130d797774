/*
 * Carries a company's scalar columns, inherited from CompanyCommonBase, together with nested short
 * DTOs. These replace CompanyCommon's interface-typed navigation properties under the same
 * property names. Every nested property is nullable, so a relation that is not loaded or not set
 * is null.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.AccreditationManagement;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.CompanyManagement;

public class CompanyCommonDto : CompanyCommonBase
{
    /// <summary>
    /// Nullable here even though SubcategoryType on CompanyCommon is declared non-nullable, so code
    /// reading the DTO must handle null.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; } 
    /// <summary>
    /// RegulatoryAuthority appears only on the company DTO. The department and business DTOs carry
    /// no authority reference.
    /// </summary>
    public AuthorityCommonShortDto? RegulatoryAuthority { get; set; }
    public AddressCommonShortDto? Address { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}
