/*
 * Describes one freight pool record in four forms that share the scalar columns declared in
 * FreightPoolCommonBase. FreightPoolCommon is the persisted form: it adds navigation properties,
 * each tied by a ForeignKey attribute to one of the base class's Guid ids. FreightPoolCommonDto
 * puts a short DTO of the related record in place of each navigation, under the same property
 * name. FreightPoolCommonShortDto and FreightPoolCommonModel add nothing, so they carry only the
 * base's scalar values and ids. The base mixes route geometry held as PostgreSQL point and lseg
 * values, raw JSON text, timing, messaging fields, correlation ids, approval data, audit ids and
 * two concurrency tokens.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

using NpgsqlTypes;

namespace Zennovik.Core.Domain.Entities.PoolManagement;

public abstract class FreightPoolCommonBase : MainSubCategoryBaseEntity,
    IFreightPool,
    INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath,
    IBaseTracker, ICorrelation, ITrack, IVersion, IStateFul, ITimeDuration,
    IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{

    /// <summary>
    /// The getter always returns 19400 and the setter discards what it is given, so every pool
    /// reports this key and assigning it has no effect.
    /// </summary>
    public override int ConsentKey { get => 19400; set => _ = value; }

    public Guid? SubcategoryTypeId { get; set; }


    public Guid? FreightRouteId { get; set; }


    public bool? IsTransitHub { get; set; }


    public bool? IsLocationTracking { get; set; }

    /// <summary>
    /// Both attendee limits are non-nullable and default to 0, and this class does not check one
    /// against the other.
    /// </summary>
    public int MaxAttendees { get; set; }

    public int MinAttendees { get; set; }

    [StringLength(255)]
    public string? ImagePath { get; set; }

    [StringLength(255)]
    public string? Icon { get; set; }

    /// <summary>
    /// NotMapped keeps this out of the table, so it resets to None whenever a row is loaded.
    /// </summary>
    [NotMapped]
    public InfographicType Infographic { get; set; } = InfographicType.None;

    public bool? IsPublicTransport { get; set; }


    public bool? IsVanpool { get; set; }


    public Guid? PrivacyPolicyId { get; set; }


    public Guid? ProposerConsentId { get; set; }

    
    public Guid? ProposerId { get; set; }


    public Guid? TransactionConsentId { get; set; }


    public Guid? TransactionId { get; set; }


    public Guid? ObjectConsentId { get; set; }


    public Guid? ObjectId { get; set; }

 
    /// <summary>
    /// Stored in a jsonb column but held here as raw JSON text, so nothing in these classes parses
    /// or checks it.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }


    public NpgsqlPoint? StartLocation { get; set; }


    public NpgsqlPoint? CurrentLocation { get; set; }


    public NpgsqlPoint? EndLocation { get; set; }


    /// <summary>
    /// An lseg holds two endpoints, not a scalar length, so a distance in numbers has to be
    /// computed from the segment.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }


    public Guid? GeoLocationId { get; set; }


    /// <summary>
    /// Non-nullable, unlike EndDateTime, so an unset start is DateTime.MinValue rather than null.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }


    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }


    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    [StringLength(100)]
    public string? HLCTimeZone { get; set; }


    public int? NumberOfSlots { get; set; }


    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }


    [Column(TypeName = "jsonb")]
    public string? ExtendedData { get; set; }


    [StringLength(255)]
    public string? ExchangeName { get; set; }


    [StringLength(255)]
    public string? RoutingKey { get; set; }


    /// <summary>
    /// All headers share one string of at most 255 characters, so several headers have to be packed
    /// into this single value.
    /// </summary>
    [StringLength(255)]
    public string? Headers { get; set; }


    [StringLength(255)]
    public string? MessageType { get; set; }


    public int? Priority { get; set; }


    [StringLength(255)]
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
    /// A new instance starts at -1 until a state is assigned.
    /// </summary>
    public int CurrentState { get; set; } = -1;


    public Guid? CurrentStatusId { get; set; }


    public Guid? CurrentCommStatusId { get; set; }


    public Certification Certification { get; set; }


    /// <summary>
    /// Starts as false rather than null, so a new pool reads false unless it is set.
    /// </summary>
    public bool? IsRequisite { get; set; } = false;


    public bool? IsApproved { get; set; }


    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }


    public Guid? ApprovedByEmployeeId { get; set; }


    public Guid? ApprovedByEmployerId { get; set; }


    /// <summary>
    /// Timestamp makes this a concurrency token, so EF Core puts its original value in the WHERE
    /// clause of updates and deletes. A save from a stale copy then matches no row and fails
    /// instead of overwriting newer data.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Timestamp]
    public int Version { get; set; }


    /// <summary>
    /// A second concurrency token that works the same way as Version, so a stale value in either
    /// one makes a save fail.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    [Timestamp]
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
/// Each navigation names its scalar id with nameof, so renaming the id property keeps the link
/// valid. SubCategoryId is inherited from the parent entity class rather than declared in
/// FreightPoolCommonBase.
/// </summary>
public class FreightPoolCommon : FreightPoolCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public ISubCategory? SubcategoryType { get; set; }

    [ForeignKey(nameof(SubCategoryId))]
    public ISubCategory? SubCategory { get; set; }

    [ForeignKey(nameof(FreightRouteId))]
    public IFreightRoute? FreightRoute { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }


    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }


    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }


    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }


    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }


    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }


    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }


    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }


    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }


    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }


    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }


    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }


    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }


    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }


    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }


    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Each reference property has the name of a navigation on FreightPoolCommon but holds a short DTO.
/// A serialized pool therefore carries a summary of each related record next to the scalar ids it
/// inherits from the base.
/// </summary>
public class FreightPoolCommonDto : FreightPoolCommonBase
{

    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubcategoryType { get; set; }

    public Entities.CategoryManagement.SubCategoryCommonShortDto? SubCategory { get; set; }

    public Entities.FreightManagement.FreightRouteCommonShortDto? FreightRoute { get; set; }

    public Entities.UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }

    public Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }


    public Entities.StateManagement.ActionCommonShortDto? Action { get; set; }

    public Entities.StateManagement.EventCommonShortDto? Event { get; set; }

    public Entities.StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public Entities.StateManagement.ContractCommonShortDto? Contract { get; set; }

    public Entities.StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public Entities.StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public Entities.EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public Entities.EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public Entities.UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public Entities.UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public Entities.EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public Entities.EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public Entities.EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public Entities.EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Adds no members, so it holds only the base's scalar values and ids and no related records.
/// </summary>
public class FreightPoolCommonShortDto : FreightPoolCommonBase
{

}

/// <summary>
/// Also empty, so it has the same shape as FreightPoolCommonShortDto but is a separate type.
/// </summary>
public class FreightPoolCommonModel : FreightPoolCommonBase
{

}
