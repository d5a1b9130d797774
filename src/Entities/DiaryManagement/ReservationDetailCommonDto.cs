/*
 * Carries a reservation detail together with its related records, each held as a short DTO object
 * beside the key and scalar fields inherited from ReservationDetailCommonBase. Nothing in the
 * class fills or checks these properties. Every one is a plain settable reference that stays null
 * until a caller or serializer assigns it.
 */
using System;
using System.Xml.Serialization;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Base class for the reservation detail data transfer object (dto) class that 
    /// contains a default set of properties that are common to the following 
    /// operations:
    /// 
    ///     * view
    ///     * delete
    /// </summary>
    public class ReservationDetailCommonDto : ReservationDetailCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share a type but are separate slots. Their names differ
        /// in casing as well as wording, so a serializer or mapper that matches by name must use
        /// each spelling exactly.
        /// </summary>
        public SubCategoryCommonShortDto SubcategoryType { get; set; }
        
        public SubCategoryCommonShortDto SubCategory { get; set; }

        public CalendarCommonShortDto Calendar { get; set; }

        public ClassLevelCommonShortDto ClassLevel { get; set; }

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

        /// <summary>
        /// Authorship is kept in three parallel slots for creation and three for modification
        /// (user, employee, employer). The class does not require that only one, or all, of them be
        /// set.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
