/*
 * Declares the abstract base for comm-status records. It fixes ConsentKey to the CommStatus entry
 * of ConsentList and holds the stored columns: mostly nullable Guid keys, routing and correlation
 * fields, approval and audit ids, sync flags and a jsonb payload. Beyond the fields it shares with
 * the activity-variable base, it adds StatusId, CommStatusCode, Phase, a Guid CurrentStateId and
 * four item-kind flags. No navigations or derived classes are declared here.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement
{
    #region CommStatusCommon
    public abstract class CommStatusCommonBase : MainSubCategoryBaseEntity, ICommStatus
    {
        /// <summary>
        /// Every read returns the ConsentList.CommStatus value cast to int, and assignment is
        /// ignored, so the key follows the enum and not any stored or mapped value.
        /// </summary>
        public override int ConsentKey { get => (int)ConsentList.CommStatus; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// StatusId and CurrentStatusId further down are separate columns, and nothing in this
        /// class keeps them equal.
        /// </summary>
        public Guid? StatusId { get; set; }

        ///<summary>
        ///Status Id Number Marker in SAGA State Machine
        ///</summary>
        public int CommStatusCode { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        ///<summary>
        ///Workflow Phase Flag
        ///</summary>
        public Phase Phase { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// This is stored as PostgreSQL jsonb, which accepts only valid JSON text.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        ///<summary>
        ///ROUTE
        ///</summary>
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
        /// <summary>
        /// CurrentStateId and the int CurrentState at the end of the class are independent, so
        /// setting one does not update the other.
        /// </summary>
        public Guid? CurrentStateId { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Each flag is nullable and set on its own, and the class does not stop several being true
        /// at once or all being null.
        /// </summary>
        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }
        public bool? IsService { get; set; }
        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Version above and SyncId are identity columns that the database fills on insert, and EF
        /// Core reads the values back.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }

        public int CurrentState { get; set; }

    }
    #endregion
}
