/*
 * Defines the stored shape of a relationship record and three projections of it.
 * RelationshipCommonBase holds the scalar columns: consent paths, routing and correlation ids,
 * transaction state, approval, sync counters and audit ids. The rest comes from
 * MainSubCategoryBaseEntity. RelationshipCommon adds navigation properties tied to those ids
 * through ForeignKey attributes, and RelationshipCommonDto swaps them for short DTOs under the
 * same names. The short DTO and model types add nothing and carry only the inherited scalars. A
 * new linked id therefore goes into the base and gets a partner in both RelationshipCommon and
 * RelationshipCommonDto.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.UserManagement
{

    /// <summary>
    /// Abstract, so only the derived entity, DTO and model types are created. Keeping every scalar
    /// here gives all four the same column names.
    /// </summary>
    public abstract class RelationshipCommonBase : MainSubCategoryBaseEntity,
                                                   IRelationship,
                                                   INavigationAccessPath,
                                                   IObjectConsentPath,
                                                   ITransactionConsentPath,
                                                   IProposerConsentPath,
                                                   ITransitRoute,
                                                   ICorrelation,
                                                   ITransactionStatus,
                                                   IStateFul,
                                                   IApprobationBase,
                                                   IVersion,
                                                   IUserBase,
                                                   IEmployeeBase
    {
        /// <summary>
        /// Always yields the Relationship member of ConsentList. The empty setter throws away any
        /// assigned value, so mapping or deserialising cannot change the key.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.Relationship; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Each consent path is a pair: a consent id plus the id of the proposer, transaction or
        /// object it concerns. Only the consent ids get navigations in RelationshipCommon.
        /// ProposerId, TransactionId and ObjectId stay plain columns.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }


        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }


        #region CommonMetaInfo

        /// <summary>
        /// Kept in a PostgreSQL jsonb column but typed as a raw string, so callers serialise and
        /// parse the JSON themselves.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        #endregion

        #region ITransitRoute

        /// <summary>
        /// Every routing and correlation field is nullable and nothing here fills it in. A record
        /// saved without routing data keeps them null.
        /// </summary>
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        #endregion

        #region ITransactionStatus

        /// <summary>
        /// CurrentState is a non-nullable int, so a new record holds 0 until it is set. The two
        /// status ids below are optional links, resolved by CurrentStatus and CurrentCommStatus in
        /// RelationshipCommon.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }


        public Guid? CurrentCommStatusId { get; set; }

        #endregion

        #region IStateFul

        public Certification Certification { get; set; }

        #endregion

        #region IApprobationBase

        /// <summary>
        /// Nullable booleans give three states, so null is not false. A filter on IsApproved ==
        /// false will not match rows where it is null.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion

        #region IDataSynchronization

        /// <summary>
        /// Database-generated identity columns: a value left at 0 is filled in by the database on
        /// insert and read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region IUserBase

        /// <summary>
        /// Audit is kept twice: by user id here and by employee and employer ids below. Each id has
        /// its own navigation in RelationshipCommon.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        #endregion

        #region IEmployeeBase

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion



    }


    /// <summary>
    /// Each navigation names its foreign-key property as a string in ForeignKey. Renaming a scalar
    /// in the base means updating the matching string here.
    /// </summary>
    public class RelationshipCommon : RelationshipCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory through different keys, so
        /// one record can reference two different sub-categories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }


        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }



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

        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Replaces each navigation of RelationshipCommon with a short DTO under the same property
    /// name, while still carrying every base scalar, foreign-key ids included.
    /// </summary>
    public class RelationshipCommonDto : RelationshipCommonBase
    {
        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        public ConsentCommonShortDto? TransactionConsent { get; set; }
        public ConsentCommonShortDto? ObjectConsent { get; set; }
        public ActionCommonShortDto? Action { get; set; }
        public EventCommonShortDto? Event { get; set; }
        public ActivityCommonShortDto? Activity { get; set; }
        public ContractCommonShortDto? Contract { get; set; }
        public StatusCommonShortDto? CurrentStatus { get; set; }
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the flat scalar columns with no related
    /// objects.
    /// </summary>
    public class RelationshipCommonShortDto : RelationshipCommonBase
    {
    }

    /// <summary>
    /// Same shape as RelationshipCommonShortDto: only the inherited scalars.
    /// </summary>
    public class RelationshipCommonModel : RelationshipCommonBase
    {
    }
}
