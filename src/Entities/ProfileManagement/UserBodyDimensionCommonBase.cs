/*
 * Column set for the user body dimension entity. It carries the same consent, routing,
 * correlation, state, approval, sync and audit fields as HumanBodyPartCommonBase and adds the
 * measurement itself. A row ties a user (UserId) to a body part (HumanBodyPartId) and stores a
 * decimal reading with the scale and unit it was taken in, plus an optional barcode value. Related
 * records appear here only as Guids, and UserBodyDimensionCommon resolves them into navigations.
 */
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.ProfileManagement
{
    public abstract class UserBodyDimensionCommonBase : MainSubCategoryBaseEntity, IUserBodyDimension
    {
        /// <summary>
        /// Fixed at 30402, and assignments are discarded. This keeps the key of this type distinct
        /// from the 30403 used for body parts.
        /// </summary>
        public override int ConsentKey { get => 30402; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Both keys are nullable, so a dimension can be saved before its user or body part is set.
        /// </summary>
        public Guid? UserId { get; set; }
        public Guid? HumanBodyPartId { get; set; }
        public string? BarcodeValue { get; set; }

        #region IScaleUnit
        /// <summary>
        /// In the measurement group, ScaleBaseId is required while UnitValue is optional.
        /// Measurement is a decimal, which keeps entered decimal fractions such as 72.5 exact, and
        /// it is 0 when not set.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int ScaleUnit { get; set; }
        public int? UnitValue { get; set; }
        public decimal Measurement { get; set; }
        #endregion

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

        #region ITransitionRoute
        /// <summary>
        /// Declared as jsonb, so any non-null string stored here must parse as JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }
        public string? ExchangeName { get; set; }
        public string? RoutingKey { get; set; }
        public string? Headers { get; set; }
        public string? MessageType { get; set; }
        public int? Priority { get; set; }
        public string? ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }
        #endregion

        #region ICorrelation
        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }
        public Guid? CorrelationId { get; set; }
        public Guid? TrackingNumber { get; set; }
        #endregion

        #region ITransactionStateFul
        public Guid? ActionId { get; set; }
        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }

        /// <summary>
        /// Starts at 0 on a new instance because it is not nullable.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }
        #endregion

        #region IApprobationBase
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        #endregion

        #region IDataSynchronization
        /// <summary>
        /// Both counters are marked as filled in by the database on insert.
        /// </summary>
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion

        #region IEmployeeBase
        /// <summary>
        /// Unlike HumanBodyPartCommonBase, this base also records the user who created and the user
        /// who last modified the row.
        /// </summary>
        public Guid? CreatedByUserId { get; set; }
        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion

    }
}
