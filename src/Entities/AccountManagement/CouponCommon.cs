/*
 * Defines a coupon record and three transfer shapes that share its columns. CouponCommonBase holds
 * every scalar column: coupon number, amount, currency, barcodes, validity window, consent and
 * party ids, message routing settings, correlation and tracking ids, state, approval, sync, and
 * creator and modifier ids. CouponCommon adds navigation properties that Entity Framework binds to
 * those id columns through ForeignKey attributes. CouponCommonDto carries the same twenty links as
 * short DTOs under matching names, so values read through the entity can be copied into the DTO
 * name by name. CouponCommonShortDto and CouponCommonModel carry the scalar columns only.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Abstract, so it is only ever created through its four subclasses. Every property declared
    /// here is inherited by the entity and by all three transfer shapes, so adding or removing one
    /// changes all of them at once.
    /// </summary>
    public abstract class CouponCommonBase 
        : MainSubCategoryBaseEntity,
          ICoupon, 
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
        /// The getter returns a fixed key and the setter discards whatever is assigned, so every
        /// coupon reports the same value. Assigning ConsentKey = 5 still leaves it reading 70038.
        /// </summary>
        public override int ConsentKey { get => 70038; set { } }
        public Guid? SubcategoryTypeId { get; set; }
       
        /// <summary>
        /// Marked database-generated, so the database produces the number when the row is inserted
        /// rather than code choosing it. A new coupon holds 0 here until it has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CouponNo { get; set; }
        public Guid? CurrencyId { get; set; }
        public string? Barcode1D { get; set; }
        public string? Barcode2D { get; set; }
       
        /// <summary>
        /// Both bounds may be null. Nothing in these classes requires ValidDateFrom to fall before
        /// ValidDateTo, so any such rule has to be applied where the values are set.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ValidDateFrom { get; set; }
        [DataType("timestamptz")]
        public DateTime? ValidDateTo { get; set; }
        public Guid? CouponAccountConsentId { get; set; }

        public Guid? CouponAccountId { get; set; }

        /// <summary>
        /// Non-nullable, so a coupon created without an amount holds 0 rather than null.
        /// </summary>
        public decimal CouponAmount { get; set; }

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
        /// database rejects the write. Null is stored as SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; } // Marked as nullable


        // Rabbit Options
        public string? ExchangeName { get; set; }

        public string? RoutingKey { get; set; }

        public string? Headers { get; set; } // ключовите стойности

        public string? MessageType { get; set; }
        /// <summary>
        /// Null means no priority has been set.
        /// </summary>
        public int? Priority { get; set; } // Priority of the message

        public string? ReplyToQueue { get; set; }

        /// <summary>
        /// Nullable, so there are three states: true, false and not set.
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
        /// A plain int, so a new coupon starts in state 0 until a value is assigned. It is kept
        /// apart from the nullable CurrentStatusId and CurrentCommStatusId links below.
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
        /// IsApproved, ApprovedOn and the approver ids are separate properties. No setter here
        /// updates the others, so nothing in these classes keeps them consistent.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// Either approver id, both or neither may be set; the classes impose no choice between
        /// employee and employer.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Like CouponNo and Version, SyncId is generated by the database on insert rather than
        /// assigned by code.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// The persisted entity. Each navigation below names its id property in a ForeignKey string,
    /// which ties the object and the id column to the same row. Renaming either the id or the
    /// navigation means updating that string as well.
    /// </summary>
    public class CouponCommon : CouponCommonBase,
            IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at ISubCategory through different keys. Each
        /// needs its own ForeignKey to keep the two relationships apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public ISubCategory? SubcategoryType { get; set; }

        [ForeignKey("SubCategoryId")]
        public ISubCategory? SubCategory { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// CouponAccountConsent, ProposerConsent, TransactionConsent and ObjectConsent all
        /// reference IConsent. The explicit key names are what tell these four links apart.
        /// </summary>
        [ForeignKey("CouponAccountConsentId")]
        public IConsent? CouponAccountConsent { get; set; }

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
        
        /// <summary>
        /// The approver, creator and modifier each have an employee link and an employer link.
        /// These six references pair by name with the id columns in the base class.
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
    /// Same columns as the entity, with each of its twenty navigations replaced by a short DTO of
    /// the same name. This lets linked records travel with the coupon without entity types.
    /// </summary>
    public class CouponCommonDto : CouponCommonBase
    {
        // NAVIGATION NATRIBUTES

        public SubCategoryCommonShortDto? SubcategoryType { get; set; }
        public SubCategoryCommonShortDto? SubCategory { get; set; }
        public CurrencyCommonShortDto? Currency { get; set; }
        public ConsentCommonShortDto? CouponAccountConsent { get; set; }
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
    /// Adds nothing to the base. It carries the scalar columns and ids but no linked objects.
    /// </summary>
    public class CouponCommonShortDto 
        : CouponCommonBase
    {
    }

    /// <summary>
    /// Also adds nothing. It differs from CouponCommonShortDto only by type, so code can keep the
    /// two uses apart.
    /// </summary>
    public class CouponCommonModel : CouponCommonBase
    {
    }
}
