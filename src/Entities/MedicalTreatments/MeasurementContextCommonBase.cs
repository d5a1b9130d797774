using System;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Models.Responses;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.FileManagement;
using Zennovik.Core.Domain.Entities.HealthCommunication;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zennovik.Core.Domain.Entities.MedicalTreatments
{
    /// <summary>
    /// Abstract shape shared by the mapped entity, the transfer and the model forms of a
    /// measurement context, so scalar columns and foreign-key ids are declared once and stay
    /// identical across all of them.
    /// </summary>
    public abstract class MeasurementContextCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IMeasurementContext,
        Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
        Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
        IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
        IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
        IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// The key is fixed per type: the getter always returns the constant and the setter
        /// discards any assigned value, so mapping or deserialisation cannot change it.
        /// </summary>
        public override int ConsentKey 
        { 
            get => 80610; 
            set { } 
        }

        public System.Guid? SubcategoryTypeId { get; set; }

        public string ImagePath { get; set; }
        public string Icon { get; set; }
        public Zennovik.Core.Domain.Entities.CategoryManagement.InfographicType Infographic { get; set; }
        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so the string must hold valid JSON or the insert
        /// fails; null is still allowed because the property is not required.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string AdministrativeData { get; set; }
        public System.Guid? PrivacyPolicyId { get; set; }
        public System.Guid? ProposerConsentId { get; set; }
        public System.Guid? ProposerId { get; set; }
        public System.Guid? TransactionConsentId { get; set; }
        public System.Guid? TransactionId { get; set; }
        public System.Guid? ObjectConsentId { get; set; }
        public System.Guid? ObjectId { get; set; }
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        /// <summary>
        /// Nullable, so an absent priority stays distinct from zero.
        /// </summary>
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// DataType is a validation and display hint only; the column type itself is not set by
        /// this attribute.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public System.Guid? ParentCorrelationId { get; set; }
        public System.Guid? CorrelationId { get; set; }
        public System.Guid? TrackingNumber { get; set; }
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance starts in state 0 unless it is set.
        /// </summary>
        public int CurrentState { get; set; }
        public System.Guid? CurrentStatusId { get; set; }
        public System.Guid? CurrentCommStatusId { get; set; }
        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }
        public System.Guid? ApprovedByEmployeeId { get; set; }
        public System.Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Marked database-generated: EF Core reads the value back after insert and does not send
        /// the one held in memory.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Also generated by the database on insert, so it is not known before SaveChanges
        /// completes.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Plain DateTime with no timestamptz hint; with Npgsql the Kind of the value decides
        /// whether it can be written to the mapped column.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public System.Guid? CreatedByUserId { get; set; }
        public System.Guid? ModifiedByUserId { get; set; }

        public System.Guid? CreatedByEmployeeId { get; set; }
        public System.Guid? CreatedByEmployerId { get; set; }

        public System.Guid? ModifiedByEmployeeId { get; set; }
        public System.Guid? ModifiedByEmployerId { get; set; }

        /// <summary>
        /// Protected so that only the derived shapes can be created.
        /// </summary>
        protected MeasurementContextCommonBase()
        {

        }
    }
}
