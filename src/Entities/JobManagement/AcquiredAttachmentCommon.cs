/*
 * Defines the stored shape of an acquired attachment record in two layers.
 * AcquiredAttachmentCommonBase holds the scalar columns: a thumbnail byte array, an image path,
 * consent and location keys, scheduling, messaging, approval and audit fields. It also fixes
 * ConsentKey to a constant. AcquiredAttachmentCommon adds interface-typed navigation properties,
 * each bound by [ForeignKey] to one of those Guid columns, so a navigation and its key must agree.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.JobManagement
{
	/// <summary>
	/// Compared with the apparatus base, this one has no apparatus, count, hire, install, linking
	/// or IsAccount/IsGoods/IsService/IsProduct columns. It adds Thumbnail, which keeps raw bytes
	/// in the row itself while ImagePath holds only a path string.
	/// </summary>
	public abstract class AcquiredAttachmentCommonBase : MainSubCategoryBaseEntity, IAcquiredAttachment
    {
		/// <summary>
		/// Always returns 30209 and ignores writes, so every attachment shares this key and it
		/// differs from the apparatus record's value.
		/// </summary>
		public override int ConsentKey { get { return 30209; } set { } }

		// Fields inherited from Attachment entity
		public Nullable<Guid> SubcategoryTypeId { get; set; }

		/// <summary>
		/// Tiny Droped attachment files for front mode
		/// </summary>
		public byte[] Thumbnail { get; set; }
		/// <summary>
		/// Real image Path
		/// </summary>
		public string ImagePath { get; set; }
		/// <summary>
		/// Icon of the ready relationship
		/// </summary>
		public string Icon { get; set; }
		public InfographicType Infographic { get; set; }

		/// <summary>
		/// Of these, only PrivacyPolicyId and the three consent Ids gain navigations in the entity
		/// class; ProposerId, TransactionId and ObjectId stay plain Guids.
		/// </summary>
		public Nullable<Guid> PrivacyPolicyId { get; set; }
		public Nullable<Guid> ProposerConsentId { get; set; }
		public Nullable<Guid> ProposerId { get; set; }
		public Nullable<Guid> TransactionConsentId { get; set; }
		public Nullable<Guid> TransactionId { get; set; }
		public Nullable<Guid> ObjectConsentId { get; set; }
		public Nullable<Guid> ObjectId { get; set; }

		/// <summary>
		/// Route and ExtendedData are jsonb columns, so each string must be valid JSON when saved.
		/// </summary>
		[Column(TypeName = "jsonb")]
		public string Route { get; set; }
		public Nullable<NpgsqlPoint> StartLocation { get; set; }
		public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
		public Nullable<NpgsqlPoint> EndLocation { get; set; }
		/// <summary>
		/// A line segment given by two endpoints, not a scalar distance.
		/// </summary>
		public Nullable<NpgsqlLSeg> Distance { get; set; }
		public Nullable<Guid> GeoLocationId { get; set; }

		/// <summary>
		/// Non-nullable, so an unset start reads as DateTime.MinValue; the other times are null
		/// when unset.
		/// </summary>
		[DataType("timestamptz")]
		public DateTime StartDateTime { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> EndDateTime { get; set; }
		[DataType("timestamptz")]
		public Nullable<TimeSpan> TimeDuration { get; set; }
		public string HLCTimeZone { get; set; }
		public Nullable<int> NumberOfSlots { get; set; }
		public Nullable<int> NumberOfShifts { get; set; }
		[DataType("timestamptz")]
		public Nullable<TimeSpan> Delay { get; set; }

		[Column(TypeName = "jsonb")]
		public string ExtendedData { get; set; }
		/// <summary>
		/// Headers is a single string, so several headers must be serialized into it by the writer.
		/// </summary>
		public string ExchangeName { get; set; }
		public string RoutingKey { get; set; }
		public string Headers { get; set; }
		public string MessageType { get; set; }
		public Nullable<int> Priority { get; set; }
		public string ReplyToQueue { get; set; }
		public Nullable<bool> IsPersisted { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> ExpirationTime { get; set; }
		public Nullable<int> AccountingKey { get; set; }

		public Nullable<Guid> ParentCorrelationId { get; set; }
		public Nullable<Guid> CorrelationId { get; set; }
		public Nullable<Guid> TrackingNumber { get; set; }

		public Nullable<Guid> ActionId { get; set; }
		public Nullable<Guid> EventId { get; set; }
		public Nullable<Guid> ActivityId { get; set; }
		public Nullable<Guid> ContractId { get; set; }
		public int CurrentState { get; set; }
		public Nullable<Guid> CurrentStatusId { get; set; }
		public Nullable<Guid> CurrentCommStatusId { get; set; }

		public Zennovik.Core.Domain.Enums.Certification Certification { get; set; }
		public Nullable<bool> IsRequisite { get; set; }
		public Nullable<bool> IsApproved { get; set; }
		[DataType("timestamptz")]
		public Nullable<DateTime> ApprovedOn { get; set; }
		public Nullable<Guid> ApprovedByEmployeeId { get; set; }
		public Nullable<Guid> ApprovedByEmployerId { get; set; }

		/// <summary>
		/// Version and SyncId are produced by the database on insert and read back after saving;
		/// leave them at 0 on new rows.
		/// </summary>
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int Version { get; set; }
		[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
		public int SyncId { get; set; }
		public bool IsBroadcast { get; set; }
		public DateTime Timestamp { get; set; }
		public bool IsDownload { get; set; }
		public bool IsDeltaServe { get; set; }

		/// <summary>
		/// Audit is recorded separately for user, employee and employer, and any subset may be
		/// filled.
		/// </summary>
		public Nullable<Guid> CreatedByUserId { get; set; }
		public Nullable<Guid> ModifiedByUserId { get; set; }
		public Nullable<Guid> CreatedByEmployeeId { get; set; }
		public Nullable<Guid> CreatedByEmployerId { get; set; }
		public Nullable<Guid> ModifiedByEmployeeId { get; set; }
		public Nullable<Guid> ModifiedByEmployerId { get; set; }
    }

    /// <summary>
    /// Entity form: each interface-typed navigation resolves through the named Guid column of the
    /// base.
    /// </summary>
    public class AcquiredAttachmentCommon : AcquiredAttachmentCommonBase, IMainSubCategoryBaseEntity
    {
		/// <summary>
		/// SubcategoryType and SubCategory share ISubCategory and differ only by key column.
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public ISubCategory SubcategoryType { get; set; }

		[ForeignKey("SubCategoryId")]
		public ISubCategory SubCategory { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }

		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }

		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }

		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }

		[ForeignKey("EventId")]
		public IEvent Event { get; set; }

		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }

		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }

		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }

		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }

		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }

		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }

		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }

		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }

		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }
	}
}
