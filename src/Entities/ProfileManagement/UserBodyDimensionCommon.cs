/*
 * Stored form of one user's body measurement. It extends UserBodyDimensionCommonBase and turns
 * each stored key into a navigation through a ForeignKey attribute that names the base-class Guid.
 * The User and HumanBodyPart links say whose measurement it is and of which body part, and
 * ScaleBase gives the scale the value is read in. Beyond the links it shares with
 * HumanBodyPartCommon, it adds creator and modifier user links next to the employee and employer
 * ones.
 */
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    public class UserBodyDimensionCommon : UserBodyDimensionCommonBase, IMainSubCategoryBaseEntity
    {
        #region FK
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        [ForeignKey("UserId")]
        public IUser User { get; set; }

        /// <summary>
        /// The target is typed as IHumanBodyPart, which HumanBodyPartCommonBase implements, so this
        /// link can resolve to a body part record from the same module.
        /// </summary>
        [ForeignKey("HumanBodyPartId")]
        public IHumanBodyPart HumanBodyPart { get; set; }

        /// <summary>
        /// ScaleBaseId is a non-nullable Guid, so by convention this relation is required, unlike
        /// the nullable links around it.
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IScaleBase ScaleBase { get; set; }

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
        /// CreatedByUser and ModifiedByUser record a user as author, next to the employee and
        /// employer pairs below. All six author keys are nullable and independent of each other.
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
