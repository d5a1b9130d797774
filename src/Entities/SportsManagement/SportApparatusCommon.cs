/*
 * Maps one sport apparatus record in four shapes over SportApparatusCommonBase.
 * SportApparatusCommon uses ForeignKey attributes to bind inherited keys to navigations for the
 * sport, the consents, the in and out linking keys, and the traceability, status, approval and
 * audit references. SportApparatusCommonDto mirrors each of those navigations by name as a short
 * DTO, for reads that return related summaries. The short DTO and the model add nothing and carry
 * the base columns alone.
 */
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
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
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Entities.PoolManagement;

namespace Zennovik.Core.Domain.Entities.SportsManagement
{
    public class SportApparatusCommon : SportApparatusCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// Bound to SubcategoryTypeId with a lower-case c, the spelling the base class uses; the
        /// ForeignKey string has to match that property name exactly.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        #region Ownned
        /// <summary>
        /// Sport and ApparatusConsent are keyed by SportId and ApparatusConsentId from the base.
        /// ApparatusConsent is a fourth IConsent navigation next to the three traceability
        /// consents, and each one is kept apart only by its key name.
        /// </summary>
        [ForeignKey("SportId")]
        public ISport Sport { get; set; }

        [ForeignKey("ApparatusConsentId")]
        public IConsent ApparatusConsent { get; set; }

        /// <summary>
        /// LinkIn and LinkOut both point at ILinkingKey through separate keys, which gives two
        /// independent relationships; nothing here stops the same linking key from appearing on
        /// both sides.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; }
        #endregion Ownned

        #region Traceability
        /// <summary>
        /// Each traceability navigation loads the record behind its matching Id column in the base,
        /// and a null key leaves the navigation empty.
        /// </summary>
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

        #endregion Traceability

        #region StateFul

        /// <summary>
        /// CurrentStatus and CurrentCommStatus resolve status records. They are separate from the
        /// integer CurrentState in the base, which has no navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion StateFul

        #region Approval

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approval

        #region DataSynchronization
        /// <summary>
        /// The six audit navigations split creation and modification across user, employee and
        /// employer keys, and each key is set independently.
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
    }

    /// <summary>
    /// Every navigation of SportApparatusCommon appears here under the same name, typed as its
    /// short DTO, so the two lists must change together.
    /// </summary>
    public class SportApparatusCommonDto : SportApparatusCommonBase
    {
        #region Extendend

        public SubCategoryCommonShortDto SubcategoryType { get; set; }

        public SubCategoryCommonShortDto SubCategory { get; set; }

        #region Ownned
        public SportCommonShortDto Sport { get; set; }

        public ConsentCommonShortDto ApparatusConsent { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }

        public LinkingKeyCommonShortDto LinkOut { get; set; }
        #endregion Ownned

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
    /// This type and SportApparatusCommonModel add nothing to the base; they expose the scalar
    /// columns and keys, including ExtendedData and the location and messaging columns, without
    /// nested records.
    /// </summary>
    public class SportApparatusCommonShortDto : SportApparatusCommonBase
    {

    }

    public class SportApparatusCommonModel : SportApparatusCommonBase
    {


    }

}
