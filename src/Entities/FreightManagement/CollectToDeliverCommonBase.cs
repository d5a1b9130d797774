/*
 * Defines the shared column set for a collect-to-deliver record as an abstract base that EF Core
 * maps to PostgreSQL. It holds scalar values, nullable foreign-key Guids, jsonb text and Npgsql
 * geometric types, and declares no navigation objects. Every property except ConsentKey is a plain
 * auto-property, so no value is derived from another and nothing is validated here. The protected
 * constructor means only derived types are ever created.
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

namespace Zennovik.Core.Domain.Entities.FreightManagement;

public abstract class CollectToDeliverCommonBase : MainSubCategoryBaseEntity, ICollectToDeliver
{
    /// <summary>
    /// Reads 40307 every time and discards any assignment, so an EF Core load or JSON
    /// deserialization that writes this property leaves it unchanged.
    /// </summary>
    public override int ConsentKey { get => 40307; set {} }

    public Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Hold auto generated number
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int CollectToDeliverNo { get; set; }

    public bool? IsLocationTracking { get; set; }

    public decimal? Weight { get; set; }

    /// <summary>
    /// Volume and NumberOfParcel are non-nullable, unlike Weight, so a record saved without them
    /// stores 0 rather than NULL. An unknown value cannot be told apart from zero.
    /// </summary>
    public decimal Volume { get; set; }

    [DataType("timestamptz")]
    public DateTime? ShipmentDate { get; set; }

    [DataType("timestamptz")]
    public DateTime? ExpectedDeliveryDate { get; set; }

    public int NumberOfParcel { get; set; }

    public Guid? FreightRouteId { get; set; }

    public Guid? TransportId { get; set; }

    public string Barcode2D { get; set; }

    /// <summary>
    /// Each party appears as a consent id paired with a party id, and the two are separate nullable
    /// columns. Nothing here requires one to be set when the other is.
    /// </summary>
    public Guid? CourierConsentId { get; set; }

    public Guid? CourierId { get; set; }

    /// <summary>
    /// The scope flags and the direction flags are independent nullable columns. Nothing keeps them
    /// exclusive, so each can be true, false or null on its own.
    /// </summary>
    public bool? IsLocal { get; set; }

    public bool? IsNational { get; set; }

    public bool? IsInternational { get; set; }

    public bool? IsInbound { get; set; }

    public bool? IsOutbound { get; set; }

    public bool? IsBothWays { get; set; }

    public Guid? DispatcherConsentId { get; set; }

    public Guid? DispatcherId { get; set; }

    /// <summary>
    /// PickupAddressId and DeliveryAddressId are the only non-nullable Guid keys here, so EF Core
    /// maps them as required columns. Every other related id may stay null.
    /// </summary>
    public Guid PickupAddressId { get; set; }

    public Guid? ReceiverConsentId { get; set; }

    public Guid? ReceiverId { get; set; }

    public Guid DeliveryAddressId { get; set; }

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
    /// Stored as a PostgreSQL jsonb column, so a non-null value must parse as JSON or the database
    /// rejects the write. ExtendedData below follows the same rule.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }

    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Holds an lseg, a line segment given by two points, not a numeric length.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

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
    /// A non-nullable state number that defaults to 0, kept apart from CurrentStatusId and
    /// CurrentCommStatusId. Nothing in this class keeps the three in step.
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
    /// Version and SyncId come from identity columns, so the database assigns them on insert.
    /// Callers leave them at 0 and read them back after saving.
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
    /// Plain nullable audit ids that this class never fills, so the code creating or changing the
    /// record must set them.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }


    protected CollectToDeliverCommonBase() { }
}
