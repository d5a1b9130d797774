/*
 * Persistence-facing equipment hire entity. It takes every scalar column from
 * EquipmentHireCommonBase and adds navigation properties typed as domain interfaces. Each
 * navigation is bound by a ForeignKey attribute to an id property named after it. The base owns
 * the keys, and this class only declares how they resolve to related records: category, equipment,
 * booking, seller, consents, workflow records, status and the users, employees and employers who
 * created, modified or approved the hire.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement
{
    /// <summary>
    /// Implements IMainSubCategoryBaseEntity on top of the base's interfaces, which the model, DTO
    /// and short DTO variants do not.
    /// </summary>
    public class EquipmentHireCommon: EquipmentHireCommonBase, IMainSubCategoryBaseEntity
    {
        #region Propriétés

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }
        /// <summary>
        /// Several navigations point at the same type: two ISubCategory, four IConsent, three
        /// IEmployee, three IEmployer and two IUser. The explicit ForeignKey names state which
        /// column belongs to each one. Each string must match an id property name exactly, so
        /// renaming an id property in the base means updating the attribute here.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
        [ForeignKey("EquipmentId")]
        public IEquipment Equipment { get; set; }
        [ForeignKey("BusinessDiaryBookingId")]
        public IBusinessDiaryBooking BusinessDiaryBooking { get; set; }
        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }
        [ForeignKey("ReservationPartyConsentId")]
        public IConsent ReservationPartyConsent { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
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
        #endregion Propriétés
    }
}
