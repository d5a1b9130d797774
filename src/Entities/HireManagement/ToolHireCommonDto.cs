/*
 * Gives a tool hire a transfer shape. It inherits the same scalar columns and keys as the entity,
 * but holds each related record as a *CommonShortDto object instead of an interface navigation.
 * Its twenty-four related-object properties have the same names, in the same order, as the
 * navigations on ToolHireCommon, so renaming one side needs the matching rename on the other. It
 * does not derive from ToolHireCommon, so it has no [ForeignKey] attributes and does not implement
 * IMainSubCategoryBaseEntity.
 */
using System;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public class ToolHireCommonDto : ToolHireCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    public SubCategoryCommonShortDto SubCategory { get; set; }

    public ToolCommonShortDto Tool { get; set; }

    public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }

    public SellerCommonShortDto Seller { get; set; }

    /// <summary>
    /// ReservationPartyConsent, ProposerConsent, TransactionConsent and ObjectConsent all use
    /// ConsentCommonShortDto, so only the property name tells which consent each one is.
    /// </summary>
    public ConsentCommonShortDto ReservationPartyConsent { get; set; }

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

    /// <summary>
    /// Approval and audit parties reuse three short types: the employee and employer types for
    /// approval, creation and modification, and the user type for creation and modification.
    /// </summary>
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

    public EmployerCommonShortDto ApprovedByEmployer { get; set; }

    public UserCommonShortDto CreatedByUser { get; set; }

    public UserCommonShortDto ModifiedByUser { get; set; }

    public EmployeeCommonShortDto CreatedByEmployee { get; set; }

    public EmployerCommonShortDto CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
