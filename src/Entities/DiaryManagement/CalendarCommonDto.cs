/*
 * Carries a calendar record as a data shape. Every scalar column and key id comes from
 * CalendarCommonBase, and each related record appears as a short DTO under the same name
 * CalendarCommon gives its navigation.
 */
using System;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.WorldAtlas;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Unlike CalendarCommon, it has no ForeignKey attributes and does not implement
    /// IMainSubCategoryBaseEntity. Each nested object is therefore a separate value, set alongside
    /// its matching id.
    /// </summary>
    public class CalendarCommonDto : CalendarCommonBase
    {
        public ConsentCommonShortDto? CalendarConsent { get; set; }
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CountryCommonShortDto? Country { get; set; }
        /// <summary>
        /// CalendarCommonShortDto adds nothing to CalendarCommonBase, so a parent appears with its
        /// columns and ParentCalendarId only; nesting stops one level up.
        /// </summary>
        public CalendarCommonShortDto? ParentCalendar { get; set; }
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

}
