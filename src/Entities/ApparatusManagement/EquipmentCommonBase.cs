/*
 * Holds the column-level data shared by EquipmentCommon, EquipmentCommonDto, EquipmentCommonModel
 * and EquipmentCommonShortDto: scalar fields plus the Guid ids that the entity's [ForeignKey]
 * navigations point to. Being abstract, it is used only through those subclasses. It derives from
 * MainSubCategoryBaseEntity and implements IEquipment. EquipmentNo, Version and SyncId are
 * identity-generated by the database, and AdministrativeData and ExtendedData are stored as
 * PostgreSQL jsonb.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.ApparatusManagement
{
	public abstract class EquipmentCommonBase : MainSubCategoryBaseEntity, IEquipment
	{
		public Guid? EquipmentConsentId { get; set; }

		/// <summary>
		/// Overrides the inherited key with a fixed value: the getter returns 20607 and the empty
		/// setter discards any assignment, so setting it from code or mapping has no effect.
		/// </summary>
		public override int ConsentKey
		{
			get
			{
				return 20607;
			}
			set { }
		}

		public Guid? SubcategoryTypeId { get; set; }

		/// <summary>
		/// Identity generation means the database supplies this number when a row is inserted.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int EquipmentNo { get; set; }

		public Guid? GoodId { get; set; }
		public Guid? CapacityId { get; set; }
		public String? BarcodeValue { get; set; }
		/// <summary>
		/// Non-nullable, unlike every other id here, so every equipment row must reference a scale
		/// base.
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
		/// A jsonb column, so PostgreSQL rejects the save unless the string holds valid JSON;
		/// ExtendedData follows the same rule.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public String? AdministrativeData { get; set; }
		public String? EquipmentCode { get; set; }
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
		/// <summary>
		/// The exchange, routing key, headers, message type, priority, reply queue and persistence
		/// flag are plain nullable columns that nothing in this class checks.
		/// </summary>
		public String? ExchangeName { get; set; }
		public String? RoutingKey { get; set; }
		public String? Headers { get; set; }
		public String? MessageType { get; set; }
		public int? Priority { get; set; }
		public String? ReplyToQueue { get; set; }
		public Boolean? IsPersisted { get; set; }

		/// <summary>
		/// Annotated with timestamptz, PostgreSQL's timestamp-with-time-zone type; ApprovedOn
		/// carries the same annotation, while Timestamp does not.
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
		/// CurrentState is a plain int stored apart from CurrentStatusId, and nothing here keeps
		/// the two in step.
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

		/// <summary>
		/// Like EquipmentNo, Version is identity-generated, so application code does not assign it
		/// on insert.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }

		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		/// <summary>
		/// These four flags and Timestamp are non-nullable, so they always hold a value, defaulting
		/// to false or DateTime's default when never set.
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
