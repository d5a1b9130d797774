/*
 * Entity form of a subdivision record. It takes every scalar column from SubdivisionCommonBase and
 * adds twenty-two interface-typed navigation properties, each bound by name through [ForeignKey]
 * to an Id property. Beyond the references shared with RoadwayCommon, it links to a continent and
 * to a parent subdivision. SubdivisionCommonBase itself implements ISubdivision, so subdivisions
 * can point at one another and form a hierarchy. Implementing IMainSubCategoryBaseEntity lets it
 * be handled through that interface with other sub-category entities.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// SubdivisionCommon
    /// </summary>
    /// <seealso cref="SubdivisionCommonBase" />
    public class SubdivisionCommon : SubdivisionCommonBase, IMainSubCategoryBaseEntity
    {

        #region Reference Navigation Properties

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// ContinentId is a nullable Guid on the base, so a subdivision may have no continent
        /// linked.
        /// </summary>
        [ForeignKey("ContinentId")]
        public IContinent Continent { get; set; }

        /// <summary>
        /// This is a self-reference through ISubdivision. ParentSubdivisionId holds the parent's
        /// Id, and when it is null the subdivision has no parent and sits at the top of its chain.
        /// </summary>
        [ForeignKey("ParentSubdivisionId")]
        public ISubdivision ParentSubdivision { get; set; }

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

        /// <summary>
        /// Creation and modification are each recorded against a user, an employee and an employer
        /// through six nullable Guid Ids on the base, so any combination of actors may be present
        /// or absent on one record.
        /// </summary>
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

        #endregion

    }
}
