/*
 * Declares the abstract base that holds every scalar column of a model field. These cover display
 * and input settings, scale and unit data, linking keys, message-routing fields, consent and
 * approval references, sync counters and audit ids. ModelFieldCommon adds EF navigation properties
 * over these ids, and the DTO and model classes derive from the same base to carry the same
 * columns. Adding or renaming a property here therefore changes every one of those shapes at once.
 * Nothing is computed except the fixed ConsentKey; the rest are auto-properties whose starting
 * values come from their types or the three initializers.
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
    public abstract class ModelFieldCommonBase : MainSubCategoryBaseEntity, IModelField
    {
        #region IKey Comparable
        /// <summary>
        /// The getter always returns the same constant and the setter discards whatever is
        /// assigned, so every instance of every subclass reports this key and no assignment can
        /// change it.
        /// </summary>
        public override int ConsentKey { get => 20714; set { } }
        #endregion

        public Guid? SubcategoryTypeId { get; set; }

        public string? ClassName { get; set; }

        public string? PlaceHolder { get; set; }

        public string? ToolTip { get; set; }

        public string? LabelStyle { get; set; }

        public string? Text { get; set; }

        public decimal? MaxLength { get; set; }

        public bool? IsExtendedData { get; set; }

        public bool? IsActionButton { get; set; }

        public string? DataType { get; set; }

        public string? DefaultValue { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value is the enum's zero member rather than null; the same
        /// holds for Infographic, CardView and Certification below.
        /// </summary>
        public SelectionType SelectionType { get; set; }

        public bool? IsRequired { get; set; }

        public bool? IsPreselected { get; set; }

        public bool? IsColumn { get; set; }

        public string? BarcodeValue { get; set; }

        /// <summary>
        /// Unlike most ids here this Guid is non-nullable: an unset value is Guid.Empty, and under
        /// EF conventions the ScaleBase navigation keyed on it becomes a required relationship.
        /// </summary>
        public Guid ScaleBaseId { get; set; }

        public int ScaleUnit { get; set; }

        public int? UnitValue { get; set; }

        public string? FieldAPI { get; set; }

        public int? FieldAPIConsentKey { get; set; }

        public Guid? LinkInId { get; set; }

        public Guid? LinkOutId { get; set; }

        public string? FieldLinkingKey { get; set; }

        public string? ImagePath { get; set; }

        public string? Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public CardView CardView { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the string must parse as JSON or the database
        /// rejects the write; null stores SQL NULL.
        /// </summary>
        [Column(TypeName = "jsonb")] public string? GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// These initializers run on construction, so the entity and all its DTO and model
        /// subclasses start with these enum values instead of the zero member until something
        /// overwrites them.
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

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Plain int, so a new instance starts at state 0, while the status ids below stay null
        /// until assigned.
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
        /// Both counters are marked store-generated on add, so EF expects the database to supply
        /// Version and SyncId when the row is inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so a row that was never timestamped carries DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        #endregion IDataSynchronization
        #region Employee
        /// <summary>
        /// Creation and modification each record an employee id and an employer id; either one can
        /// be null on its own.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
        #endregion Employee
    }
}
