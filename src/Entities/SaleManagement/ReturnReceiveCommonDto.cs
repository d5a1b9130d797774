/*
 * Declares three types built on ReturnReceiveCommonBase: a full DTO that adds a nested short DTO
 * for each related record (category, invoice, article condition, privacy policy, consents, state,
 * approval and audit actors), and two empty subclasses that carry only the base's members. The
 * using directives let those nested types be named without namespace prefixes.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StockManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SaleManagement;

/// <summary>
/// Every nested property is nullable, so a consumer must expect any related summary to be missing.
/// </summary>
public class ReturnReceiveCommonDto : ReturnReceiveCommonBase
{
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public InvoiceCommonShortDto? Invoice { get; set; }
    public TangibleArticleConditionCommonShortDto? TangibleArticleCondition { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    /// <summary>
    /// Three consent roles share ConsentCommonShortDto and differ only by property name.
    /// </summary>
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

/// <summary>
/// Adds no members; it differs from ReturnReceiveCommonModel only by type.
/// </summary>
public class ReturnReceiveCommonShortDto : ReturnReceiveCommonBase
{
}

public class ReturnReceiveCommonModel : ReturnReceiveCommonBase
{
}
