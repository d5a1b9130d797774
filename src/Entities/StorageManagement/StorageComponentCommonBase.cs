/*
 * Declares the fields shared by every storage component shape: nullable keys for related records,
 * message routing values, correlation and tracking identifiers, state, approval and audit data,
 * and synchronisation flags. Being abstract, it is used only through the entity, DTO, short DTO
 * and model types built on it. Key properties are nullable Guids, so any link may be absent;
 * CurrentState, the flags and Timestamp are non-nullable and default to zero, false or
 * DateTime.MinValue when not set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Common;
using MongoDB.Bson;

namespace Zennovik.Core.Domain.Entities.StorageManagement
{
    public abstract class StorageComponentCommonBase : MainSubCategoryBaseEntity, IStorageComponent
    {

        #region Constructors and Destructors

        protected StorageComponentCommonBase()
        {
        }

        #endregion

        /// <summary>
        /// Always returns the same fixed value; the setter discards whatever is assigned, so writes
        /// through the base property have no effect.
        /// </summary>
        public override int ConsentKey { get => 20902; set { } }

        public Guid? SubcategoryTypeId { get; set; }

        public string ImagePath { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        /// <summary>
        /// Stored in a column of the PostgreSQL jsonb type, so the string must hold valid JSON when
        /// written to that column.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string ExtendedData { get; set; }

        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        /// <summary>
        /// DataType with a custom string only attaches the name timestamptz as metadata; it does
        /// not by itself change how the value is stored.
        /// </summary>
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
        /// Non-nullable, unlike the status keys below, so a record always has a state, which is 0
        /// if none is set.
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

        /// <summary>
        /// Marked as generated by the database on insert, so a value assigned before saving may not
        /// be what is stored.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Generated by the database in the same way as Version.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Not nullable, so an unset timestamp is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// The created and modified audit keys mirror the approval keys: each action is recorded
        /// against an employee and an employer separately.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
