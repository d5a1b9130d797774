/*
 * Defines the outward-facing shape of an accessory hire record. It extends the shared accessory
 * hire base with related records, each carried as a compact short DTO rather than a full entity. A
 * single object can therefore hold its category, calendar, seller, consents, workflow records,
 * status and audit parties already resolved.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement
{
    /// <summary>
    /// Every nested property is a plain settable reference with no attribute or check, so each
    /// stays null unless the code building this DTO assigns it.
    /// </summary>
    public class AccessoryHireCommonDto: AccessoryHireCommonBase
    {
        #region Propriétés

        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        public SubCategoryCommonShortDto SubCategory { get; set; }
        public CalendarCommonShortDto Calendar { get; set; }
        public SellerCommonShortDto Seller { get; set; }
        /// <summary>
        /// Four properties share ConsentCommonShortDto and differ only by name, so a mapper must
        /// match them by property name, not by type.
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
