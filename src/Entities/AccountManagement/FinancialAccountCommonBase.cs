/*
 * Holds the columns shared by financial account records: an account number generated by the
 * database, an administering party id and an account consent id. It also has the media,
 * consent-path, routing, correlation, tracking, state, approval, sync and creator and modifier
 * columns found in the coupon and currency bases. The class is abstract and declares no
 * navigations, so no id in it is tied to a related record here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain.Entities.AccountManagement
{
    /// <summary>
    /// Its interface list matches the coupon and currency bases except for IFinancialAccount.
    /// INavigationAccessPath is named here with an Interfaces namespace prefix.
    /// </summary>
    public abstract class FinancialAccountCommonBase 
        : MainSubCategoryBaseEntity,
          IFinancialAccount,
          Interfaces.INavigationAccessPath,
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
        public Guid? FinancialAccountConsentId { get; set; }
        /// <summary>
        /// Fixed key: the getter returns the same constant for every instance, and values assigned
        /// through the setter are dropped.
        /// </summary>
        public override int ConsentKey { get => 70000; set { } }
        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Database-generated on insert, so a new account holds 0 here until it has been saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinancialAccountNo { get; set; }
        public Guid? AdministerId { get; set; }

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
        /// A jsonb column, so a non-null value must be valid JSON text for the database to accept
        /// it.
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
        /// A plain int, so state starts at 0 unless assigned.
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
        /// ApprovedOn is set independently of IsApproved and the approver ids. Nothing here keeps
        /// them consistent.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        // sync
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// SyncId and Version both come from the database on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
    }
}
