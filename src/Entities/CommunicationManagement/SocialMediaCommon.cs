/*
 * Describes a social-media account record. SocialMediaCommonBase holds the account data: link,
 * provider and provider identifier, user name, API key, and main-account and verified flags. It
 * also holds the same routing, correlation, approval, sync and audit fields as SMSCommonBase.
 * SocialMediaCommon joins the base's keys to related entities through navigations named in
 * ForeignKey attributes. The base's ConsentKey is fixed and ignores assignment, and the entity's
 * navigations are annotated as nullable.
 */
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.CommunicationManagement
{
    public abstract class SocialMediaCommonBase : MainSubCategoryBaseEntity, ISocialMedia
    {

        /// <summary>
        /// Returns 90111 on every read and drops assigned values, so all social-media instances
        /// share one key, distinct from the 90102 used by SMS records.
        /// </summary>
        public override int ConsentKey { get { return 90111; } set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Joined to an ILinkingKey in SocialMediaCommon; it is nullable, so an account need not be
        /// linked.
        /// </summary>
        public Guid? EmailAddressLinkingId { get; set; }

        public string? SocialMediaLink { get; set; }

        /// <summary>
        /// Provider and ProviderIdentifier are free strings; no uniqueness or pairing rule between
        /// them is enforced in this type.
        /// </summary>
        public string? Provider { get; set; }

        public string? ProviderIdentifier { get; set; }

        public string? UserName { get; set; }

        /// <summary>
        /// APIKey is a plain nullable string with no attribute changing how it is stored.
        /// </summary>
        public string? APIKey { get; set; }

        /// <summary>
        /// IsMainAccount and IsVerified are nullable, so each may be true, false or unrecorded;
        /// nothing here limits an owner to one main account.
        /// </summary>
        public bool? IsMainAccount { get; set; }

        public bool? IsVerified { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so it holds the enum's default until one is assigned.
        /// </summary>
        public InfographicType Infographic { get; set; }

        //proposer consent 
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }

        //transaction consent
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }

        //object consent
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// PostgreSQL jsonb storage: the database rejects invalid JSON, and null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        //masstransit
        public string? ExchangeName { get; set; }
        /// <summary>
        /// Routing and expiry values are only stored; nothing in these classes acts on them.
        /// </summary>
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        //correlation
        public int? AccountingKey { get; set; }
        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }

        //action event activity contract currentstatus
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// CurrentState is a plain int with no navigation, while CurrentStatusId and
        /// CurrentCommStatusId are joined to IStatus and ICommStatus.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        //Approbation
        //consents nature of certification
        public Certification Certification { get; set; }
        /// <summary>
        /// The nullable approval flags sit beside a non-nullable Certification enum, so approval
        /// may be unrecorded while certification always has a value.
        /// </summary>
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        //data sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Like Version, SyncId is marked as a database-generated identity, so the database
        /// supplies it on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Timestamp is non-nullable and lacks the timestamptz tag given to the other dates; when
        /// unset it holds DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        //user
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        //employee employer
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Its navigation set matches SMSCommon, except that the subject and dispatcher links are
    /// absent and EmailAddressLinking is added. Its navigations carry nullable annotations where
    /// the SMS and phone-number entities' do not.
    /// </summary>
    public class SocialMediaCommon : SocialMediaCommonBase, IMainSubCategoryBaseEntity
    {

        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory SubcategoryType { get; set; }

        /// <summary>
        /// As in SMSCommon, SubCategoryId is not among the base's own keys, so this link depends on
        /// a property of that name higher in the inheritance chain.
        /// </summary>
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }

        /// <summary>
        /// Uses the same ILinkingKey type that the phone-number entity uses for PhoneNumberLinking.
        /// </summary>
        [ForeignKey("EmailAddressLinkingId")]
        public ILinkingKey EmailAddressLinking { get; set; }

        //proposer consent 
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        //transaction consent
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        //object consent
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        //Action
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        //Event
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        //Activity
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        //Contract
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        //Status
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        //commStatus
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        //Employee
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        //Employer
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        #region defaults

        //User
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// Modifier links are separate from creator links, so the creator and the modifier can be
        /// different users, employees or employers.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        //Employee
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        //Employer
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        //Employee
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        //Employer
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion defaults
    }
}
