/*
 * Defines three timesheet shapes that each derive from TimesheetCommonBase. The full DTO adds
 * related records as short DTOs. The short DTO and the model add nothing of their own. The full
 * form suits data that must carry nested references, and the lighter forms suit cases where only
 * the inherited members are needed.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.EventManagement;
using Zennovik.Core.Domain.Entities.JobManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Every nested reference is a plain auto-property with no initializer, so it stays null until
    /// a mapper or caller assigns it. Nothing in this class ties a reference to any id value.
    /// </summary>
    public class TimesheetCommonDto : TimesheetCommonBase
    {
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CountryCommonShortDto Country { get; set; }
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
        /// Approval, creation and modification each come as an employee and employer pair, so
        /// either one, both or neither may be filled for the same action.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds no members, so it carries exactly what TimesheetCommonBase declares. It can be nested
    /// elsewhere without pulling related records along.
    /// </summary>
    public class TimesheetCommonShortDto : TimesheetCommonBase
    {

    }

    public class TimesheetCommonModel : TimesheetCommonBase
    {

    }
}
