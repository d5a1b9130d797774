/*
 * Gives a transport hire a transfer shape. It inherits the scalar columns and keys of
 * TransportHireCommonBase and holds each related record as a *CommonShortDto object rather than an
 * interface navigation. Its twenty-three related-object properties match the navigations on
 * TransportHireCommon by name and order, so a rename on one side needs the same rename on the
 * other. It does not derive from the entity, so it has no [ForeignKey] attributes and no
 * IMainSubCategoryBaseEntity contract.
 */
using System;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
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

public class TransportHireCommonDto : TransportHireCommonBase
{
    public SubCategoryCommonShortDto SubcategoryType { get; set; }

    public SubCategoryCommonShortDto SubCategory { get; set; }

    /// <summary>
    /// Transport and Customer take the place of Tool and Seller in ToolHireCommonDto, and there is
    /// no reservation party consent here.
    /// </summary>
    public TransportCommonShortDto Transport { get; set; }

    public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }

    public CustomerCommonShortDto Customer { get; set; }

    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public ConsentCommonShortDto ProposerConsent { get; set; }

    public ConsentCommonShortDto TransactionConsent { get; set; }

    public ConsentCommonShortDto ObjectConsent { get; set; }

    public ActionCommonShortDto Action { get; set; }

    public EventCommonShortDto Event { get; set; }

    public ActivityCommonShortDto Activity { get; set; }

    public ContractCommonShortDto Contract { get; set; }

    /// <summary>
    /// The two status links use different short types, matching the two separate status keys on the
    /// base.
    /// </summary>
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
