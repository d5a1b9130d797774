/*
 * Abstract base holding the stored columns of a game format: keys for related records, flags,
 * quantities, PostgreSQL geometry, timing, message routing fields, approval and audit data.
 * GameFormatCommon adds navigations over these keys. The DTO, model and short DTO derive from it
 * to reuse the same field set. The consent key is fixed for every instance.
 */
using System;
using NpgsqlTypes;

using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.BucketManager.Interface;
using Zennovik.Core.Domain.Entities.CatalogueManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.DiaryManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.WizardManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Contracts;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zennovik.Core.Domain.Entities.SportsManagement;

public abstract class GameFormatCommonBase : MainSubCategoryBaseEntity, IGameFormat {
	/// <summary>
	/// The getter always returns the constant and the setter discards its value, so assigning
	/// ConsentKey has no effect and every derived type reports the same key.
	/// </summary>
	public override int ConsentKey { get { return 20223; } set { } }
	public Guid? SubcategoryTypeId { get; set; }
	public Guid? CurrencyId { get; set; }
	public Guid? MerchandisesId { get; set; }
	public Guid? CatalogueId { get; set; }
	public Guid? SubWizardConsentId { get; set; }
	/// <summary>
	/// SubWizardId has no matching navigation in GameFormatCommon, and neither do ProposerId,
	/// TransactionId and ObjectId; only their paired consent ids are linked.
	/// </summary>
	public Guid? SubWizardId { get; set; }	
	public Guid? ChoiceLabelId { get; set; }
	public bool? IsOutsourced { get; set; }
	public bool? IsLead { get; set; }
	public bool? IsBanked { get; set; }
	public string MerchandiseBarcode { get; set; }
	public Guid ScaleBaseId { get; set; }
	/// <summary>
	/// Unlike most numeric fields here, the quantity and attendee counts are non-nullable ints, so
	/// an unset value reads as 0 rather than null.
	/// </summary>
	public int UnitQuantity { get; set; }
	public Guid? ChildCatalogueId { get; set; }
	public decimal? QTYRatio { get; set; }
	public Guid? ServiceHourId { get; set; }
	public Guid? WorkingShhiftId { get; set; }
	public int OrderQuantity { get; set; }
	public int MaxAttendees { get; set; }
	public int MinAttendees { get; set; }
	public Guid? LinkInId { get; set; }
	public bool? IsPredecessor { get; set; }
	public bool? IsSuccessor { get; set; }
	public Guid? LinkOutId { get; set; }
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
	/// Route and ExtendedData are strings mapped to jsonb columns, and this type stores the text as
	/// given without parsing it.
	/// </summary>
	[Column(TypeName = "jsonb")]
	public string Route { get; set; }
	/// <summary>
	/// Npgsql point types hold the start, current and end positions. Distance is a line segment
	/// made of two points, not a numeric length.
	/// </summary>
	public NpgsqlPoint? StartLocation { get; set; }
	public NpgsqlPoint? CurrentLocation { get; set; }
	public NpgsqlPoint? EndLocation { get; set; }
	public NpgsqlLSeg? Distance { get; set; }
	public Guid? GeoLocationId { get; set; }
	/// <summary>
	/// StartDateTime is required while EndDateTime is optional, so a format can have a start with
	/// no set end.
	/// </summary>
	[DataType("timestamptz")]
	public DateTime StartDateTime { get; set; }
	[DataType("timestamptz")]
	public DateTime? EndDateTime { get; set; }
	[DataType("timestamptz")]
	public TimeSpan? TimeDuration { get; set; }
	public string HLCTimeZone { get; set; }
	public int? NumberOfSlots { get; set; }
	public int? NumberOfShifts { get; set; }
	[DataType("timestamptz")]
	public TimeSpan? Delay { get; set; }
	[Column(TypeName = "jsonb")]
	public string ExtendedData { get; set; }
	public string ExchangeName { get; set; }
	public string RoutingKey { get; set; }
	/// <summary>
	/// Headers is a plain string column, unlike Route and ExtendedData, which are declared jsonb.
	/// </summary>
	public string Headers { get; set; }
	public string MessageType { get; set; }
	public int? Priority { get; set; }
	public string ReplyToQueue { get; set; }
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
	/// CurrentState is a bare int beside the status keys, and nothing here ties its value to
	/// CurrentStatusId.
	/// </summary>
	public int CurrentState { get; set; }
	public Guid? CurrentStatusId { get; set; }
	public Guid? CurrentCommStatusId { get; set; }
	public bool? IsAccount { get; set; }
	public bool? IsGoods { get; set; }
	public bool? IsService { get; set; }
	public bool? IsProduct { get; set; }
	public Certification Certification { get; set; }
	public bool? IsRequisite { get; set; }
	public bool? IsApproved { get; set; }
	[DataType("timestamptz")]
	public DateTime? ApprovedOn { get; set; }
	public Guid? ApprovedByEmployeeId { get; set; }
	public Guid? ApprovedByEmployerId { get; set; }
	/// <summary>
	/// Version and SyncId are marked database-generated identity, so their values come from the
	/// database when a row is inserted.
	/// </summary>
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int Version { get; set; }
	[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
	public int SyncId { get; set; }
	/// <summary>
	/// These flags are non-nullable, so unlike the bool? fields above they default to false.
	/// </summary>
	public bool IsBroadcast { get; set; }
	public DateTime Timestamp { get; set; }
	public bool IsDownload { get; set; }
	public bool IsDeltaServe { get; set; }		
	public Guid? CreatedByUserId { get; set; }
	public Guid? ModifiedByUserId { get; set; }
	public Guid? CreatedByEmployeeId { get; set; }
	public Guid? CreatedByEmployerId { get; set; }
	public Guid? ModifiedByEmployeeId { get; set; }
	public Guid? ModifiedByEmployerId { get; set; }
}
