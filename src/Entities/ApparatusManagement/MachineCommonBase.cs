/*
 * Holds the shared column-level data for machine records. It follows the pattern of
 * EquipmentCommonBase: it is abstract, derives from MainSubCategoryBaseEntity and implements
 * IMachine. Its members match EquipmentCommonBase's under Machine naming, but it has no
 * counterparts to EquipmentConsentId, GoodId or CapacityId. Its usings sit inside the namespace
 * rather than above it.
 */
namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Linq.Expressions;
	using Zennovik.Core.Domain.Contracts;
	using Zennovik.Core.Domain.Entities.StateManagement;
	using Zennovik.Core.Domain.Entities.UserManagement;
	using Zennovik.Core.Domain.Enums;
	using Zennovik.Core.Domain.Interfaces;

	public abstract class MachineCommonBase : MainSubCategoryBaseEntity, IMachine
	{
		/// <summary>
		/// The getter returns the fixed value 20604, which differs from equipment's 20607, and the
		/// empty setter discards assignments.
		/// </summary>
		public override int ConsentKey
		{
			get
			{
				return 20604;
			}
			set { }
		}

		public Guid? SubcategoryTypeId { get; set; }

		/// <summary>
		/// MachineNo, Version and SyncId are identity-generated, so the database supplies them on
		/// insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int MachineNo { get; set; }
		public String? BarcodeValue { get; set; }
		/// <summary>
		/// This is the only non-nullable Guid id, so every machine row must reference a scale base.
		/// </summary>
		public Guid ScaleBaseId { get; set; }
		public int ScaleUnit { get; set; }
		public int? UnitValue { get; set; }
		public Boolean? IsFrontAttachment { get; set; }
		public Boolean? IsRearAttachment { get; set; }
		public Boolean? IsSideAttachment { get; set; }
		public Guid? LinkInId { get; set; }
		public Guid? LinkOutId { get; set; }
		public String? LinkingMessage { get; set; }
		public int? LinkingMessageLingoKey { get; set; }
		public String? ImagePath { get; set; }
		public String? Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// A jsonb column, so a save fails unless the string holds valid JSON; ExtendedData follows
		/// the same rule.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public String? AdministrativeData { get; set; }
		public String? MachineCode { get; set; }
		public Boolean? IsAddOn { get; set; }
		public Guid? PrivacyPolicyId { get; set; }
		public Guid? ProposerConsentId { get; set; }
		public Guid? ProposerId { get; set; }
		public Guid? TransactionConsentId { get; set; }
		public Guid? TransactionId { get; set; }
		public Guid? ObjectConsentId { get; set; }
		public Guid? ObjectId { get; set; }

		[Column(TypeName = "jsonb")]
		public String? ExtendedData { get; set; }
		public String? ExchangeName { get; set; }
		public String? RoutingKey { get; set; }
		public String? Headers { get; set; }
		public String? MessageType { get; set; }
		public int? Priority { get; set; }
		public String? ReplyToQueue { get; set; }
		public Boolean? IsPersisted { get; set; }

		/// <summary>
		/// Annotated with timestamptz, as is ApprovedOn, while the non-nullable Timestamp is not.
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
		/// CurrentState and CurrentStatusId are separate fields that nothing here keeps in step.
		/// </summary>
		public int CurrentState { get; set; }
		public Guid? CurrentStatusId { get; set; }
		public Guid? CurrentCommStatusId { get; set; }
		public Certification Certification { get; set; }
		public Boolean? IsRequisite { get; set; }
		public Boolean? IsApproved { get; set; }

		[DataType("timestamptz")]
		public DateTime? ApprovedOn { get; set; }
		public Guid? ApprovedByEmployeeId { get; set; }
		public Guid? ApprovedByEmployerId { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These flags and Timestamp are non-nullable, so each row always holds a value for them,
		/// false or DateTime's default if never set.
		/// </summary>
		public Boolean IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public Boolean IsDownload { get; set; }
		public Boolean IsDeltaServe { get; set; }
		public Guid? CreatedByUserId { get; set; }
		public Guid? ModifiedByUserId { get; set; }
		public Guid? CreatedByEmployeeId { get; set; }
		public Guid? CreatedByEmployerId { get; set; }
		public Guid? ModifiedByEmployeeId { get; set; }
		public Guid? ModifiedByEmployerId { get; set; }
	}
}
