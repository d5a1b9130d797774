/*
 * Shape of a collect-and-deliver shipment record. It joins the category, tracking and user
 * contracts with parcel measures, dates, and route and transport links. It also names three
 * parties (courier, dispatcher and receiver), each held as a consent id plus an id.
 */
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// 					CollectToDeliver
    /// 
    /// </summary>
    public interface ICollectToDeliver : IMainSubCategoryBaseEntityBase, IBaseTracker, IUserBase
    {
        #region CollectToDeliver
        Nullable<Guid> SubcategoryTypeId { get; set; }
        #region Boolean
        Nullable<bool> IsLocationTracking { get; set; }
        #endregion
        #region Measurements
        /// <summary>
        /// Weight may be absent, but Volume and NumberOfParcel are value types, so even an unset
        /// record reports a number for them.
        /// </summary>
        Nullable<decimal> Weight { get; set; }
        decimal Volume { get; set; }
        #endregion
        #region Time
        /// <summary>
        /// Both dates are optional, and nothing here requires ExpectedDeliveryDate to fall after
        /// ShipmentDate.
        /// </summary>
        Nullable<DateTime> ShipmentDate { get; set; }
        Nullable<DateTime> ExpectedDeliveryDate { get; set; }
        #endregion
        #region Quantity, Amount, Count
        int NumberOfParcel { get; set; }
        #endregion
        #region Route, Path, Destination, Origin, Transport
        Nullable<Guid> FreightRouteId { get; set; }
        Nullable<Guid> TransportId { get; set; }
        #endregion
        #region Reference
        string Barcode2D { get; set; }
        #endregion
        #region Related Person
        #region Courier
        Nullable<Guid> CourierConsentId { get; set; }
        Nullable<Guid> CourierId { get; set; }
        #endregion
        #endregion
        #region Geographic Coverage
        #region Boolean
        /// <summary>
        /// The coverage and direction flags are independent nullable bools, and no member forces
        /// exactly one flag in each group to be set.
        /// </summary>
        Nullable<bool> IsLocal { get; set; }
        Nullable<bool> IsNational { get; set; }
        Nullable<bool> IsInternational { get; set; }
        #endregion
        #endregion
        #region Load Direction
        #region Boolean
        Nullable<bool> IsInbound { get; set; }
        Nullable<bool> IsOutbound { get; set; }
        Nullable<bool> IsBothWays { get; set; }
        #endregion
        #endregion
        #region Dispatcher
        Nullable<Guid> DispatcherConsentId { get; set; }
        Nullable<Guid> DispatcherId { get; set; }
        /// <summary>
        /// Unlike the party ids, the pickup and delivery address ids are non-nullable, so every
        /// shipment must carry both addresses.
        /// </summary>
        Guid PickupAddressId { get; set; }
        #endregion
        #region Receiver
        Nullable<Guid> ReceiverConsentId { get; set; }
        Nullable<Guid> ReceiverId { get; set; }
        Guid DeliveryAddressId { get; set; }
        #endregion
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Nullable<Guid> PrivacyPolicyId { get; set; }
        #endregion
    }
}
