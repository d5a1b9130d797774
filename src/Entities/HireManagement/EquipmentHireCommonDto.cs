/*
 * Outward-facing equipment hire shape. It holds the full set of scalar columns from
 * EquipmentHireCommonBase plus each related record as a short DTO. It mirrors the navigations of
 * EquipmentHireCommon, but uses concrete short DTO classes in place of interfaces and has no
 * ForeignKey attributes.
 */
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
    /// Each nested object sits beside its id from the base, for example Equipment next to
    /// EquipmentId. Nothing here keeps the two in step, so the code that fills this DTO must set
    /// both from the same record.
    /// </summary>
    public class EquipmentHireCommonDto: EquipmentHireCommonBase
    {
        #region Propriétés 

        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        /// <summary>
        /// Equipment and BusinessDiaryBooking are the members that the accessory hire DTO does not
        /// have.
        /// </summary>
        public EquipmentCommonShortDto Equipment { get; set; }
        public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }
        public SellerCommonShortDto Seller { get; set; }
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
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion Propriétés
    }
}
