/*
 * Describes an accessory hire record for Entity Framework over PostgreSQL in two layers. The
 * abstract base holds every scalar column: foreign-key Guids, scheduling and calendar parts,
 * geometric positions, message-routing values, approval data and audit data. The concrete entity
 * adds navigation properties, and ForeignKey binds each one by name to one of those Guid columns.
 * No logic runs here beyond a fixed ConsentKey. Callers fill the values, except the identity
 * columns, which the database fills when a row is inserted.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.UserManagement;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;
using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.HireManagement;

/// <summary>
/// Holds only scalar and key columns, and the navigations live in AccessoryHireCommon. Any type
/// deriving from this base therefore gets every column and the IAccessoryHire members without the
/// related objects.
/// </summary>
public abstract class AccessoryHireCommonBase : MainSubCategoryBaseEntity, IAccessoryHire
{
    /// <summary>
    /// The getter always returns 19600 and the empty setter discards whatever is assigned. Setting
    /// ConsentKey to 5 and reading it back still gives 19600, so mappers or callers that write it
    /// leave it unchanged.
    /// </summary>
    public override int ConsentKey { get => 19600; set { } }

    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Identity marks the number as produced by the database on insert. Read it back after the row
    /// is saved rather than relying on a value set beforehand.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int AccessoryHireNo { get; set; }
    
    public Guid? CalendarId { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? UTCTimeOffsets { get; set; }
    public bool? IsFullDayBooking { get; set; }
    public bool? IsTimeSlotBlock { get; set; }
    public bool? IsTransitHub { get; set; }
    public bool? IsLocationTracking { get; set; }

    public Guid? SellerId { get; set; }
    public Guid? ReservationPartyConsentId { get; set; }
    public Guid? ReservationPartyId { get; set; }
    
    /// <summary>
    /// Both counts are non-nullable, so an unset count reads as 0 rather than null. Nothing here
    /// keeps MinAttendees at or below MaxAttendees.
    /// </summary>
    public int MaxAttendees { get; set; }
    public int MinAttendees { get; set; }

    public bool? IsMultitask { get; set; }
    public bool? IsRemoteTask { get; set; }
    
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public bool? IsObjectScheduler { get; set; }
    public bool? IsRecurring { get; set; }
    public bool? IsTask { get; set; }

    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    
    /// <summary>
    /// Mapped to a PostgreSQL jsonb column. The string must hold well-formed JSON text, because
    /// PostgreSQL rejects malformed JSON when the row is written.
    /// </summary>
    [Column(TypeName ="jsonb")]
    public string? Route { get; set; }

    /// <summary>
    /// NpgsqlPoint is the PostgreSQL point type, an X and Y pair. Null means no position is stored.
    /// </summary>
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Distance is a PostgreSQL line segment with two endpoints, not a numeric length.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }

    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }
    public string? HLCTimeZone { get; set; }


    public int? NumberOfSlots { get; set; }
    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }
    
    [Column(TypeName ="jsonb")]
    public string? ExtendedData { get; set; }

    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers is a plain string column, unlike Route and ExtendedData, which are stored as jsonb.
    /// </summary>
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
    /// Year is the only non-nullable calendar part. Nothing in this class derives these parts from
    /// StartDateTime, so whoever writes the record keeps them consistent.
    /// </summary>
    public int Year { get; set; }
    public int? DayOfYear { get; set; }
    public int? WeekOfYear { get; set; }
    public int? DayOfMonth { get; set; }
    public int? HourOfDay { get; set; }
    public int? MinOfHour { get; set; }
    public bool? IsUnavailable { get; set; }
    
    public int? Interval { get; set; }
    public int? Occurrence { get; set; }
    public SchedulingFrequency? Frequency { get; set; }
    public string? CronExpression { get; set; }
  
    public Month? MonthOfYear { get; set; }
    /// <summary>
    /// Fully qualified because this class declares a property named DayOfWeek, which would
    /// otherwise hide the System type name inside the class body.
    /// </summary>
    public System.DayOfWeek? DayOfWeek { get; set; }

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
    /// Version and SyncId are both database-generated on insert, like AccessoryHireNo.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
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
/// <summary>
/// Adds one navigation per key column of the base. Each ForeignKey string must match a property
/// name exactly, so renaming either side breaks the link.
/// </summary>
public class AccessoryHireCommon : AccessoryHireCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey("SubcategoryTypeId")]
    public ISubCategory? SubcategoryType { get; set; }
    /// <summary>
    /// Shares the ISubCategory type with SubcategoryType but goes through a different key column,
    /// so the two can point at different subcategories.
    /// </summary>
    [ForeignKey("SubCategoryId")]
    public ISubCategory? SubCategory { get; set; }
    [ForeignKey("CalendarId")]
    public ICalendar? Calendar { get; set; }
    [ForeignKey("SellerId")]
    public ISeller? Seller { get; set; }
    /// <summary>
    /// Only the consent columns of the reservation party, proposer, transaction and object get
    /// navigations. ReservationPartyId, ProposerId, TransactionId and ObjectId stay bare Guids
    /// here.
    /// </summary>
    [ForeignKey("ReservationPartyConsentId")]
    public IConsent? ReservationPartyConsent { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }
    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }
    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

  [ForeignKey("ActionId")]
    public IAction? Action { get; set; }
    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }
    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }
    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }
    
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }
    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
