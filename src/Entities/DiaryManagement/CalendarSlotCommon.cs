/*
 * Extends the calendar slot's scalar columns with navigation objects for the records those columns
 * point to, so a slot can be loaded together with its category, consents, workflow links, status
 * and audit people. Each [ForeignKey] attribute names the Guid property that holds the related id.
 * Most of those properties, such as CalendarTypeId and the consent ids, are declared on
 * CalendarSlotCommonBase.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    public class CalendarSlotCommon : CalendarSlotCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }
        /// <summary>
        /// CalendarType and SubCategory share the ISubCategory type, and only the key name in each
        /// attribute tells them apart, so swapping the names would join the wrong id.
        /// </summary>
        [ForeignKey("CalendarTypeId")]
        public ISubCategory? CalendarType { set; get; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { set; get; }
        /// <summary>
        /// The three consent navigations also share IConsent. They are kept apart only by
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { set; get; }
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { set; get; }
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { set; get; }
        [ForeignKey("ActionId")]
        public IAction? Action { set; get; }
        [ForeignKey("EventId")]
        public IEvent? Event { set; get; }
        [ForeignKey("ActivityId")]
        public IActivity? Activity { set; get; }
        [ForeignKey("ContractId")]
        public IContract? Contract { set; get; }
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { set; get; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { set; get; }

        /// <summary>
        /// An approval can point at an employee, an employer or both, because each has its own
        /// nullable id.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { set; get; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { set; get; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
