/*
 * Entity form of a roadway record. It takes every scalar column from RoadwayCommonBase and adds
 * twenty navigation properties, each bound by name through a [ForeignKey] attribute to an Id
 * property. The properties are typed as interfaces, so any implementation of ISubCategory,
 * IConsent, IStatus and the rest can be attached. Implementing IMainSubCategoryBaseEntity lets
 * code written against that interface handle roadways alongside other sub-category entities.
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
    /// RoadwayCommon
    /// </summary>
    /// <seealso cref="RoadwayCommonBase" />
    public class RoadwayCommon : RoadwayCommonBase, IMainSubCategoryBaseEntity
    {

        #region Reference Navigation Properties

        /// <summary>
        /// The attribute string must match the Id property name exactly. SubcategoryTypeId is
        /// declared on RoadwayCommonBase, so renaming it there without updating this string breaks
        /// the link.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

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

        /// <summary>
        /// CurrentStatusId and CurrentCommStatusId on the base are both nullable Guids, so a
        /// roadway can exist with neither status reference set.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each tracked against a user, an employee and an employer
        /// through six separate Ids, all nullable Guids on the base, so any mix of them may be set
        /// for one record.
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
