/*
 * Defines a currency record and three transfer shapes built on the same columns.
 * CurrencyCommonBase holds the currency's numeric and three-letter codes, minor unit, withdrawal
 * date and digital flag. It also holds the consent, routing, correlation, state, approval, sync
 * and creator and modifier columns that the coupon base has. CurrencyCommon links those ids to
 * related records through ForeignKey attributes, and CurrencyCommonDto mirrors each of those
 * eighteen links as a short DTO of the same name. CurrencyCommonShortDto and CurrencyCommonModel
 * carry the columns only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.StateManagement;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    #region CurrencyCommon
    /// <summary>
    /// Abstract column holder shared by the entity and all three transfer shapes. Every property
    /// added here appears in all four of them.
    /// </summary>
    public abstract class CurrencyCommonBase 
        : MainSubCategoryBaseEntity,
          ICurrency, 
          INavigationAccessPath, 
          IObjectConsentPath,
          ITransactionConsentPath,
          IProposerConsentPath,
          IFlexDataRoute,
          ITransitRoute,
          ICorrelation,
          ITrack,
          IMassTransitRoute,
          ITransactionStatus,
          IStateFul,
          IApprobationBase,
          IDataSynchronization,
          IVersion,
          IEmployeeBase
    {
       
        /// <summary>
        /// The getter returns the same constant for every instance and the setter ignores
        /// assignments. Every currency therefore reports this key whatever is written to it.
        /// </summary>
        public override int ConsentKey { get => 70035; set { } }
        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Held as an int, so a three-digit numeric code loses its leading zeros: 008 is stored and
        /// returned as 8. Padding it back to three digits is up to whoever displays it.
        /// </summary>
        public int CurrencyISOCode { get; set; }
        /// <summary>
        /// Nullable and not validated here. Nothing limits it to three letters or to upper case.
        /// </summary>
        public string? CurrencyAlpha3Code { get; set; }
        /// <summary>
        /// Decimal and non-nullable, so a currency created without a value holds 0.
        /// </summary>
        public decimal MinorUnit { get; set; }
        /// <summary>
        /// Null means no withdrawal date has been recorded.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? WithdrawalDateTime { get; set; }
        /// <summary>
        /// Three-state flag: true, false, or null when not stated. Code that reads it as a plain
        /// bool has to decide how null is treated.
        /// </summary>
        public bool? IsDigitalCurrency { get; set; }

        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored in a PostgreSQL jsonb column, so a non-null value must be valid JSON text or the
        /// write fails. Null is stored as SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; } // Marked as nullable


        // Rabbit Options
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; } // ключовите стойности

        public string? MessageType { get; set; }
        public int? Priority { get; set; } // Priority of the message

        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Nullable, so "not set" is a third state beside true and false.
        /// </summary>
        public bool? IsPersisted { get; set; } //Transient or Persistent


        // expire ,delete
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

        /// <summary>
        /// A plain int, so a new currency starts in state 0 until one is assigned.
        /// </summary>
        public int CurrentState {get;set; }
        public Guid? CurrentStatusId  { get; set; }
        public Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }
        /// <summary>
        /// одобрен
        /// </summary>
        public bool? IsApproved { get; set; }
        /// <summary>
        /// No setter here keeps IsApproved, ApprovedOn and the approver ids in step. Each is
        /// written independently.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId, like Version, is generated by the database on insert rather than chosen by code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
    #endregion

    #region CurrencyCommon
    /// <summary>
    /// The persisted entity. Each ForeignKey string must match an id property by name, so renaming
    /// an id means updating its attribute too.
    /// </summary>
    public class CurrencyCommon : CurrencyCommonBase,
        IMainSubCategoryBaseEntity
        {
        /// <summary>
        /// Two links to ISubCategory through different keys. The explicit key names stop them from
        /// being treated as one relationship.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }      

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent all reference IConsent. Only their
        /// ForeignKey names tell them apart.
        /// </summary>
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
        
        /// <summary>
        /// Approval, creation and modification each have an employee link and an employer link. Any
        /// of the six may be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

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
    /// Mirrors every navigation of CurrencyCommon under the same name, using short DTOs instead of
    /// entity types.
    /// </summary>
    public class CurrencyCommonDto : CurrencyCommonBase
        {
        // NAVIGATION NATRIBUTES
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
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
    /// <summary>
    /// Adds nothing beyond the base columns, so it carries ids but no linked objects.
    /// </summary>
    public class CurrencyCommonShortDto 
        : CurrencyCommonBase
    {
    }
    /// <summary>
    /// Also adds nothing. It is a separate type so that model use can be told apart from the short
    /// DTO.
    /// </summary>
    public class CurrencyCommonModel : CurrencyCommonBase
    {
    }
    #endregion
}
