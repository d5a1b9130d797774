/*
 * Defines the shared scalar shape of an action record. This abstract base adds to
 * MainSubCategoryBaseEntity a fixed consent key, foreign keys held as nullable Guids, a jsonb
 * payload, and exchange, routing and queue fields. It also adds approval and audit keys and two
 * database-generated counters. It declares no navigation properties and no logic, so derived types
 * decide how related records are loaded.
 */
using System; 
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Enums;

namespace Zennovik.Core.Domain.Entities.StateManagement
{ 
	public abstract class ActionCommonBase : MainSubCategoryBaseEntity, IAction
	{
		/// <summary>
		/// The getter always returns the ConsentList.Action value cast to int, and the setter
		/// discards its input, so assigning ConsentKey (for example during mapping or
		/// deserialization) has no effect on later reads.
		/// </summary>
		public override int ConsentKey { get { return (int)ConsentList.Action; } set {} }
		public Guid? SubcategoryTypeId { get; set; }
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
		public int? AccountingKey { get; set; }
		public Guid? ParentCorrelationId { get; set; }
		public Guid? CorrelationId { get; set; }
		public Guid? TrackingNumber { get; set; }
		public Guid? ActionId { get; set; }
		public Guid? EventId { get; set; }
		public Guid? ActivityId { get; set; }
		public Guid? ContractId { get; set; }
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		/// <summary>
		/// A new instance starts with false rather than null; it becomes null only if set so
		/// explicitly.
		/// </summary>
		public System.Nullable<bool> ForceRefresh { get; set; } = false;
		public Certification Certification { get; set; }
		public bool? IsRequisite { get; set; }
		public bool? IsApproved { get; set; }
		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }
		/// <summary>
		/// Identity means the database assigns Version and SyncId on insert, so values set in code
		/// are not written when the row is added.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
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
	}
}
