/*
 * Defines a specification entity whose related records are reached through navigation properties,
 * plus transfer types built on the same SpecificationCommonBase. Each navigation on the entity is
 * tied by a ForeignKey attribute to a named key property that the class does not declare itself,
 * so those keys must come from the base or the interface it implements. SpecificationCommonDto
 * mirrors each navigation under the same property name, but as a short DTO instead of the domain
 * interface. The short DTO and the model add nothing to the base.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Attributes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CatalogueManagement;

/// <summary>
/// Navigations are typed as domain interfaces, so whatever maps them must resolve each interface to
/// a concrete type.
/// </summary>
public class SpecificationCommon : SpecificationCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory point at the same interface type through separate keys, so
    /// one record can hold two different subcategories.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory SubcategoryType { get; set; }
    [ForeignKey("SubCategoryId")]
    public ISubCategory SubCategory { get; set; }
    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consent navigations share one type, and each needs its own key so that they stay
    /// independent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }
    [ForeignKey("ActionId")]
    public IAction Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract Contract { get; set; }
    [ForeignKey("CurrentStatusId")]
    public IStatus CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus CurrentCommStatus { get; set; }
    /// <summary>
    /// Approval, creation and modification are each recorded against both an employee and an
    /// employer, and creation and modification also against a user.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }
    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer ModifiedByEmployer { get; set; }
}

// Dto classes
public class SpecificationCommonDto : SpecificationCommonBase
{
    /// <summary>
    /// Property names match the entity's, so name-based mapping can pair each navigation with its
    /// short DTO.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}

/// <summary>
/// Carries only the base fields, leaving out every related object that the full DTO includes.
/// </summary>
public class SpecificationCommonShortDto : SpecificationCommonBase
{
}

public class SpecificationCommonModel : SpecificationCommonBase
{
}
