/*
 * Declares the abstract base holding the scalar columns of a model field group, in the same style
 * as the model field base. It covers display settings, consent references, message-routing fields,
 * state and approval data, sync counters and audit ids. Its own additions are a group API name and
 * key plus an ExtendedData JSON column. It has no input, unit, scale or linking properties.
 * ModelFieldGroupCommon and its DTO and model classes derive from it, so they all share these
 * columns and the fixed ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.BucketManager;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
namespace Zennovik.Core.Domain.Entities.CategoryManagement
{
    public abstract class ModelFieldGroupCommonBase : MainSubCategoryBaseEntity, IModelFieldGroup
    {

        #region IKey Comparable
        /// <summary>
        /// Returns a fixed constant, distinct from the field and mapper bases, and ignores
        /// assignment, so a group instance always reports this key whatever is written to it.
        /// </summary>
        public override int ConsentKey { get => 20713; set { } }
        #endregion

        public Guid? SubcategoryTypeId { get; set; }
        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public CardView CardView { get; set; }

        /// <summary>
        /// GUI and ExtendedData both map to PostgreSQL jsonb columns, so each string must parse as
        /// JSON or the write fails; null is allowed.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string? GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        [Column(TypeName = "jsonb")]
        public string? ExtendedData { get; set; }

        /// <summary>
        /// Initialized on construction, so new groups and their DTOs start in these enum states
        /// until set.
        /// </summary>
        public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;

        public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;

        public NextNode NextNode { get; set; } = NextNode.WizLoop;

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

        /// <summary>
        /// Non-nullable int, so an unset state reads as 0, while CurrentStatusId and
        /// CurrentCommStatusId stay null until assigned.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }
        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// ModelFieldGroupApi and ModelFieldGroupKey are both optional; the key is a nullable int,
        /// so 0 and null are distinct values.
        /// </summary>
        public string? ModelFieldGroupApi { get; set; }

        public int? ModelFieldGroupKey { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        #region IDataSynchronization
        /// <summary>
        /// Store-generated on add, so EF expects the database to fill Version and SyncId at insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a group never timestamped carries DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion IDataSynchronization
        #region Employee
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Employee
    }
}
