/*
 * Defines three calendar-slot shapes built on CalendarSlotDetailCommonBase. Only the detail DTO
 * adds members. Each of those members holds a related record as a short DTO, covering the
 * subcategory, service hour, consents, transaction links, status, and the people who approved,
 * created or modified the slot. The short DTO and the model add nothing, so they carry only what
 * the base holds.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement;

public class CalendarSlotDetailCommonDto : CalendarSlotDetailCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory share one short DTO type, so only the property name tells
    /// them apart.
    /// </summary>
    public SubCategoryCommonShortDto SubcategoryType { get; set; }
    public SubCategoryCommonShortDto SubCategory { get; set; }

    public ServiceHourCommonShortDto ServiceHour { get; set; }

    public ConsentCommonShortDto SlotOwnerConsent { get; set; }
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

public class CalendarSlotDetailCommonShortDto : CalendarSlotDetailCommonBase
{
}

public class CalendarSlotDetailCommonModel : CalendarSlotDetailCommonBase
{
}
