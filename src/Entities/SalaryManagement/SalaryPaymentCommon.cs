/*
 * Defines the shapes of a salary payment record built on SalaryPaymentCommonBase.
 * SalaryPaymentCommon binds interface-typed navigations to key properties named in [ForeignKey].
 * SalaryPaymentCommonDto exposes the same links as short DTOs under matching names, and the short
 * DTO and model add nothing to the base. A payment shares the consent, action, status and approval
 * links of the scheduler records. It also links to an employer, an employee, a service hour, a
 * diary booking, a currency and a privacy policy.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.SalaryManagement
{
    /// <summary>
    /// Audit links here go to employees and employers only. Unlike the scheduler entities, there
    /// are no CreatedByUser or ModifiedByUser navigations.
    /// </summary>
    public class SalaryPaymentCommon : SalaryPaymentCommonBase, IMainSubCategoryBaseEntity
	{

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// SubCategoryId, with a capital C, is distinct from SubcategoryTypeId above, even though
        /// both links target ISubCategory; each attribute must name its key exactly.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Employer and Employee are the payment's own parties. The ApprovedBy, CreatedBy and
        /// ModifiedBy links below target the same two interfaces, so each needs its own key name to
        /// avoid clashing with these.
        /// </summary>
        [ForeignKey("EmployerId")]
        public IEmployer Employer { get; set; }

        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }

        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        [ForeignKey("BusinessDiaryBookingId")]
        public IBusinessDiaryBooking BusinessDiaryBooking { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent links all point at IConsent and differ only by the key each attribute
        /// names.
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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

	}

    /// <summary>
    /// Holds base columns plus short DTOs named like the entity's navigations. With no [ForeignKey]
    /// here, whatever builds the DTO fills these objects, so a null object does not prove its key
    /// is null.
    /// </summary>
    public class SalaryPaymentCommonDto : SalaryPaymentCommonBase
    {

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        public EmployerCommonShortDto Employer { get; set; }

        public EmployeeCommonShortDto Employee { get; set; }

        public ServiceHourCommonShortDto ServiceHour { get; set; }

        public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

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

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Adds nothing to SalaryPaymentCommonBase, so it carries only what that base declares and none
    /// of the related objects.
    /// </summary>
    public class SalaryPaymentCommonShortDto : SalaryPaymentCommonBase
    {

    }

    /// <summary>
    /// Same content as SalaryPaymentCommonShortDto but a separate type, so neither can stand in for
    /// the other.
    /// </summary>
    public class SalaryPaymentCommonModel : SalaryPaymentCommonBase
    {

    }

}
