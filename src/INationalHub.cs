/*
 * Declares a shipment-hub entity built from eighteen base contracts. It records load size, dates,
 * parcel count, route and transport ids, a courier, scope and direction flags, and the dispatching
 * and receiving parties with their addresses. An implementer must also supply every inherited
 * member.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.Net.Http.Headers;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface INationalHub : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IBaseTracker,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    IFlexDataRoute,
    ITransitRoute,
    IMassTransitRoute,
    ITransactionStatus,
    IApprobationBase,
    IDataSynchronization,
    IUserBase,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Weight may be null, but Volume is a non-nullable decimal, so every record carries some
    /// volume value.
    /// </summary>
    decimal? Weight { get; set; }
    decimal Volume { get; set; }
    /// <summary>
    /// Two independent nullable dates; nothing here checks that the expected delivery falls after
    /// the shipment date.
    /// </summary>
    DateTime? ShipmentDate { get; set; }
    DateTime? ExpectedDeliveryDate { get; set; }
    int NumberOfParcel { get; set; }

    Guid? FreightRouteId { get; set; }
    Guid? TransportId { get; set; }
    string? Barcode2D { get; set; }
    Guid? CourierConsentId {  get; set; }
    Guid? CourierId { get; set; }

    /// <summary>
    /// Three separate nullable flags rather than one choice, so nothing here prevents more than one
    /// from being true at once.
    /// </summary>
    bool? IsLocal { get; set; }
    bool? IsNational { get; set; }
    bool? IsInternational { get; set; }


    /// <summary>
    /// Direction is stored the same way, so IsInbound and IsOutbound could both be true while
    /// IsBothWays is false.
    /// </summary>
    bool? IsInbound { get; set; }
    bool? IsOutbound { get; set; }
    bool? IsBothWays { get; set; }


    Guid? DispatcherConsentId { get; set; }
    Guid? DispatcherId { get; set; }
    /// <summary>
    /// The pickup and delivery address ids are non-nullable, while the dispatcher and receiver ids
    /// beside them may be null.
    /// </summary>
    Guid PickupAddressId { get; set; }
    Guid? ReceiverConsentId { get; set; }
    Guid? ReceiverId { get; set; }
    Guid DeliveryAddressId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
