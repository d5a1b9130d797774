/*
 * Completes the user entity. It closes UserIdentity over the role, claim and login entity types,
 * which gives it typed UserRoles, Claims and Logins collections. It also adds interface-typed
 * navigations for the id columns declared in UserCommonBase. Each [ForeignKey] names a base
 * property by string, so the two must be renamed together. Custodian and User are typed IUser, so
 * a user can reference other users through these keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{
    public class UserCommon : UserIdentity<UserRoleCommon, UserClaimCommon, UserLoginCommon>, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey
    {
        #region Category

        /// <summary>
        /// The same ISubCategory type appears twice, told apart only by SubcategoryTypeId and
        /// SubCategoryId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        #endregion

        #region User Related Entities

        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle? CourtesyTitle { get; set; }

        #endregion User Related Entities

        #region Relation

        [ForeignKey("RelationId")]
        public IRelationship? Relation { get; set; }

        /// <summary>
        /// Custodian resolves CustodianId to another record of the IUser type, forming a link
        /// between users.
        /// </summary>
        [ForeignKey("CustodianId")]
        public IUser? Custodian { get; set; }

        #endregion Relation

        #region ConsentBase

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Three consent links share the IConsent type and are distinguished only by their key
        /// columns; the plain ProposerId, TransactionId and ObjectId in the base have no navigation
        /// here.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }
         
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        #endregion

        #region CommProps
 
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
        /// Approval, creation and modification each record an optional employee and an optional
        /// employer separately, each through its own id in the base.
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

        [ForeignKey("UserId")]
        public IUser? User { get; set; }
        
        #endregion Audit
    }
}
