/*
 * Defines the shared column set for a transport hire as an abstract base that EF Core maps. It
 * covers the hired transport, the booking and customer keys, route-type flags, attendee limits, a
 * time window, jsonb extra data, message-routing fields, and workflow, approval, sync and audit
 * keys. Every property except ConsentKey is a plain auto-property, so no value is computed from
 * another and nothing is validated. TransportHireCommon adds navigations over these keys, and the
 * other subclasses inherit the keys without them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using System.Text.Json.Serialization;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Enums;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Models;
using Zennovik.Core.Domain.Entities.AddressManagement;
using Zennovik.Core.Domain.Entities.AccountManagement;
using Zennovik.Core.Domain.Entities.ApparatusManagement;
using Zennovik.Core.Domain.Entities.CategoryManagement;
using Zennovik.Core.Domain.Entities.ClientManagement;
using Zennovik.Core.Domain.Entities.EmployeeManagement;
using Zennovik.Core.Domain.Entities.FreightManagement;
using Zennovik.Core.Domain.Entities.HireManagement;
using Zennovik.Core.Domain.Entities.SaleManagement;
using Zennovik.Core.Domain.Entities.ServiceManagement;
using Zennovik.Core.Domain.Entities.StateManagement;
using Zennovik.Core.Domain.Entities.StorageManagement;
using Zennovik.Core.Domain.Entities.TransportManagement;
using Zennovik.Core.Domain.Entities.UserManagement;

namespace Zennovik.Core.Domain.Entities.HireManagement;

public abstract class TransportHireCommonBase : MainSubCategoryBaseEntity, ITransportHire
{
    /// <summary>
    /// Always reads 19620 and ignores writes, so loading or deserializing cannot change what a
    /// transport hire reports.
    /// </summary>
    public override int ConsentKey { get => 19620; set {} }

    public Guid? SubcategoryTypeId { get; set; }

    public Guid? TransportId { get; set; }

    public Guid? BusinessDiaryBookingId { get; set; }

    public Guid? CustomerId { get; set; }

    /// <summary>
    /// The eight route-type flags are independent nullable columns. Several can be true at once,
    /// and nothing ties IsIntermodalRoute to the others.
    /// </summary>
    public bool? IsRoadway { get; set; }

    public bool? IsCycleway { get; set; }

    public bool? IsFootway { get; set; }

    public bool? IsBridleway { get; set; }

    public bool? IsRailway { get; set; }

    public bool? IsWaterway { get; set; }

    public bool? IsAirway { get; set; }

    public bool? IsIntermodalRoute { get; set; }

    /// <summary>
    /// Hold maximum value 
    /// </summary>
    public int MaxAttendees { get; set; }

    /// <summary>
    /// Hold minimum value
    /// </summary>
    public int MinAttendees { get; set; }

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
    /// StartDateTime is required and is DateTime.MinValue if never set. EndDateTime may stay null
    /// for an open end.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTime? EndDateTime { get; set; }

    /// <summary>
    /// TimeDuration is stored on its own, not computed. A hire from 09:00 to 11:00 keeps whatever
    /// duration the caller assigned, not two hours.
    /// </summary>
    [DataType("timestamptz")]
    public TimeSpan? TimeDuration { get; set; }

    public string HLCTimeZone { get; set; }

    /// <summary>
    /// Slot and shift counts are nullable, so null (not given) stays distinct from 0.
    /// </summary>
    public int? NumberOfSlots { get; set; }

    public int? NumberOfShifts { get; set; }

    [DataType("timestamptz")]
    public TimeSpan? Delay { get; set; }

    /// <summary>
    /// A jsonb column, so a non-null value must parse as JSON or PostgreSQL rejects the write.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ExtendedData { get; set; }

    /// <summary>
    /// Will identify the channel
    /// </summary>
    public string ExchangeName { get; set; }

    /// <summary>
    /// Is a message attribute used as an address
    /// </summary>
    public string RoutingKey { get; set; }

    public string Headers { get; set; }

    /// <summary>
    /// Will identify MassTransit consumers
    /// </summary>
    public string MessageType { get; set; }

    public int? Priority { get; set; }

    /// <summary>
    /// Deciphering Return of  Instruction 
    /// </summary>
    public string ReplyToQueue { get; set; }

    /// <summary>
    /// Dependent on target recipient
    /// </summary>
    public bool? IsPersisted { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }

    public int? AccountingKey { get; set; }

    /// <summary>
    /// Use to group list of messages together
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }

    /// <summary>
    /// Track process task / workflow 
    /// </summary>
    public Guid? CorrelationId { get; set; }

    /// <summary>
    /// A unique identifer generated when a message was sent
    /// </summary>
    public Guid? TrackingNumber { get; set; }

    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// A non-nullable state number that defaults to 0, held apart from the two status keys below.
    /// Nothing here keeps them in step.
    /// </summary>
    public int CurrentState { get; set; }

    public Guid? CurrentStatusId { get; set; }

    public Guid? CurrentCommStatusId { get; set; }

    public Certification Certification { get; set; }

    /// <summary>
    /// check or mark inconsistence with a statisfaction
    /// </summary>
    public bool? IsRequisite { get; set; }

    /// <summary>
    /// Check or mark authenthicity status of roles played
    /// </summary>
    public bool? IsApproved { get; set; }

    /// <summary>
    /// Date & time resource  validity from/on
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    /// <summary>
    /// Version and SyncId come from identity columns, so the database assigns them on insert and
    /// the values are read back after saving.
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
    /// Audit keys are plain nullable ids that this class never fills, so the code creating or
    /// changing the record sets them.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }


    protected TransportHireCommonBase() { }
}
