/*
 * Adds the navigation properties to the user claim record whose scalar columns live in
 * UserClaimCommonBase. Every [ForeignKey] attribute names a Guid? id property in that base as a
 * string, so renaming a base id without updating the string here breaks the pairing. The
 * navigations are typed as interfaces. This class is the claim type argument that UserCommon
 * passes to UserIdentity.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserClaimCommon : UserClaimCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
    {
        #region Category

        /// <summary>
        /// SubcategoryType and SubCategory share the ISubCategory type and differ only by their key
        /// columns: SubcategoryTypeId and SubCategoryId, the latter declared in the base's
        /// GeoLocation region.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        #endregion

        #region CommProps

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Action under test of the subject
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }
        
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }
        
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        #endregion CommProps

        #region Approver

        /// <summary>
        /// The approver and audit pairs each hold an optional employee reference and an optional
        /// employer reference, each with its own id in the base.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #endregion Approver

        #region Audit

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion Audit
    }
}
