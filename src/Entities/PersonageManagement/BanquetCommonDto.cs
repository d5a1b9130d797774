/*
 * Shapes Banquet data for transfer. It keeps the base fields and replaces each entity navigation
 * with a short DTO of the related type under the same property name, so nested references are
 * plain DTOs rather than entity interfaces. It has no [ForeignKey] attributes and does not
 * implement IMainSubCategoryBaseEntity, unlike BanquetCommon.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities;

namespace Zennovik.Core.Domain.Entities.PersonageManagement;

/// <summary>
/// Definition of the Banquet class dto-object representation of business domain object
/// </summary>
public class BanquetCommonDto : BanquetCommonBase
{
    #region (sub/reference/property/navigation)-containers

    /// <summary>
    /// Names and nullability match BanquetCommon one for one. Adding or renaming a navigation on
    /// the entity needs the same change here to keep the two shapes parallel.
    /// </summary>
    public SubCategoryCommonShortDto? SubcategoryType { get; set; }
    public SubCategoryCommonShortDto? SubCategory { get; set; }
    public ClassLevelCommonShortDto? ClassLevel { get; set; }
    /// <summary>
    /// All four consent references share ConsentCommonShortDto, just as they share IConsent on the
    /// entity.
    /// </summary>
    public ConsentCommonShortDto? DinerOwnerConsent { get; set; }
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

    #endregion (sub/reference/property/navigation)-containers
}
