/*
 * Persistence entity for an integrated travel service. It derives from
 * IntegratedTravelServiceCommonBase and adds an interface-typed navigation property for each
 * related record. Each [ForeignKey] attribute names the id property that holds the key for that
 * navigation. Unlike the booked luggage entity, it links a zone and a seller, has no
 * unit-of-measure or travel plan consent links, and declares every navigation nullable.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.TravelManagement
{
    public class IntegratedTravelServiceCommon : IntegratedTravelServiceCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both target ISubCategory through separate keys, so the
        /// two can reference different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public virtual ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public virtual ISubCategory? SubCategory { get; set; }

        [ForeignKey("ZoneId")]
        public virtual IZone? Zone { get; set; }

        [ForeignKey("SellerId")]
        public virtual ISeller? Seller { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public virtual IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public virtual IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public virtual IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public virtual IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public virtual IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public virtual IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public virtual IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public virtual IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public virtual IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public virtual ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval can be recorded against an employee, an employer or both, each through its own
        /// key.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public virtual IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public virtual IEmployer? ApprovedByEmployer { get; set; }

        #region user and employee association
        /// <summary>
        /// Audit links are nullable. The default! initializer loads nothing, so these stay null
        /// until assigned or loaded.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public virtual IUser? CreatedByUser { get; set; } = default!;

        [ForeignKey("ModifiedByUserId")]
        public virtual IUser? ModifiedByUser { get; set; } = default!;

        [ForeignKey("CreatedByEmployeeId")]
        public virtual IEmployee? CreatedByEmployee { get; set; } = default!;

        [ForeignKey("CreatedByEmployerId")]
        public virtual IEmployer? CreatedByEmployer { get; set; } = default!;

        [ForeignKey("ModifiedByEmployeeId")]
        public virtual IEmployee? ModifiedByEmployee { get; set; } = default!;

        [ForeignKey("ModifiedByEmployerId")]
        public virtual IEmployer? ModifiedByEmployer { get; set; } = default!;
        #endregion user and employee association
    }
}
