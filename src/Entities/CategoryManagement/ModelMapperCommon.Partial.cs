/*
 * Declares the abstract base for a model mapper record and holds its scalar columns. These include
 * a mapper API name with its own key, the key of a parent model, display settings, consent
 * references, message-routing fields, state and approval data, sync counters and audit ids. The
 * ModelMapperCommon entity, its DTO and the model classes derive from it, so every mapper shape
 * shares these columns and the fixed ConsentKey.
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
    public abstract class ModelMapperCommonBase : MainSubCategoryBaseEntity, IModelMapper
    {
        
        #region IKey Comparable
        /// <summary>
        /// Constant getter and no-op setter: every mapper instance reports this key and assignments
        /// are dropped.
        /// </summary>
        public override int ConsentKey { get => 20717; set { } }
        #endregion

        public Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// ModelParentConsentKey and MapperAPIConsentKey are nullable ints, so an unset key is null
        /// rather than 0; nothing here ties them to any ConsentKey value.
        /// </summary>
        public int? ModelParentConsentKey { get; set; }
        public string? MapperAPI { get; set; }

        public int? MapperAPIConsentKey { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public CardView CardView { get; set; }

        /// <summary>
        /// GUI and ExtendedData map to PostgreSQL jsonb columns, so a non-null value must be valid
        /// JSON or the database rejects the write.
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
        /// Initializers run on construction, so mapper entities, DTOs and models all start in these
        /// enum states until overwritten.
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
        /// <summary>
        /// ParentCorrelationId, CorrelationId and TrackingNumber are independent nullable Guids;
        /// nothing in this class derives one from another.
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable int, so an unset state reads as 0 rather than null.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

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
        /// Marked store-generated on add, so the database is expected to supply Version and SyncId
        /// when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion IDataSynchronization
        #region Employee
        /// <summary>
        /// Creation and modification each carry separate nullable employee and employer ids.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Employee
    }
}
