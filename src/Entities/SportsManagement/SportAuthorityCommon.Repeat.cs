/*
 * Declares SportAuthorityCommon and its DTO and model shapes over SportAuthorityCommonBase. The
 * entity also implements IPrimaryDecisionBox and binds base keys to navigations with ForeignKey
 * attributes. SportAuthorityCommonDto mirrors each navigation under the same name as a short DTO.
 * This shape has a single subcategory navigation and names its sport navigation RootSport. The
 * short DTO and the model hold only base columns, and their Extendend regions are empty.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Entities.SportsManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportAuthorityCommon : SportAuthorityCommonBase, IMainSubCategoryBaseEntity, IPrimaryDecisionBox
    {
        #region Extendend

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        #region Principal
        /// <summary>
        /// RootSport is keyed by SportId. Because the property name differs from the key, only the
        /// ForeignKey string ties them, and renaming SportId in the base has to be repeated here.
        /// </summary>
        [ForeignKey("SportId")]
        public ISport RootSport { get; set; }
        #endregion Principal

        #region Traceability
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share IConsent and differ only by the key named in each
        /// attribute.
        /// </summary>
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

        #endregion Traceability

        #region StateFul

        /// <summary>
        /// Status and communication status come from separate keys and may be set independently.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion StateFul

        #region Approval

        /// <summary>
        /// The employee and employer approval keys are separate, so either, both or neither may be
        /// filled.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval

        #region DataSynchronization
        /// <summary>
        /// Each of the six audit navigations has its own key, so creator and modifier can be
        /// recorded as user, employee, employer or any mix.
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
        #endregion DataSynchronization
        #endregion #region Extendend
    }

    /// <summary>
    /// Uses the entity's navigation names, each typed as a short DTO; RootSport keeps the entity's
    /// name so the two shapes line up property by property.
    /// </summary>
    public class SportAuthorityCommonDto : SportAuthorityCommonBase
    {
        #region Extendend

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        #region Principal
        public SportCommonShortDto RootSport { get; set; }
        #endregion Principal

        #region Traceability
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        #endregion Traceability

        #region StateFul

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion StateFul

        #region Approval
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion Approval

        #region Synchronization
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Synchronization

        #endregion Extendend
    }

    /// <summary>
    /// Adds no members because its region is empty, so it exposes base columns only.
    /// </summary>
    public class SportAuthorityCommonShortDto : SportAuthorityCommonBase
    {
        #region Extendend

        #endregion Extendend
    }

    public class SportAuthorityCommonModel : SportAuthorityCommonBase
    {
        #region Extendend

        #endregion Extendend
    }
}
