/*
 * Declares the contract for a regional hub shipment over the shared base interfaces, with no time
 * or duration interfaces. It adds weight, volume and parcel count, shipment and delivery dates,
 * and route and transport references. It also holds courier, dispatcher and receiver references
 * and pickup and delivery addresses. IRetailerHub declares the same members separately, so a
 * change to one must be repeated in the other to keep them aligned.
 */
using Zennovik.Core.Domain.Interfaces;


namespace Zennovik.Core.Domain
{
    public interface IRegionalHub:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IVersion
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IUserBase
        , IEmployeeBase

    {
        #region [-Members 05-]
        System.Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Weight is nullable, but Volume and NumberOfParcel are not, so an implementation can omit
        /// the weight but must always hold a volume and a parcel count.
        /// </summary>
        decimal? Weight { get; set; }
        decimal Volume { get; set; }
        System.DateTime? ShipmentDate { get; set; }
        System.DateTime? ExpectedDeliveryDate { get; set; }
        int NumberOfParcel { get; set; }
        System.Guid? FreightRouteId { get; set; }
        System.Guid? TransportId { get; set; }
        string? Barcode2D { get; set; }
        System.Guid? CourierConsentId { get; set; }

        System.Guid? CourierId { get; set; }

        /// <summary>
        /// The six scope and direction flags are independent nullable booleans. Nothing here stops
        /// IsInbound, IsOutbound and IsBothWays from all being true at once.
        /// </summary>
        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        System.Guid? DispatcherConsentId { get; set; }
        System.Guid? DispatcherId { get; set; }
        /// <summary>
        /// PickupAddressId and DeliveryAddressId are the only non-nullable Guids in this interface,
        /// so neither address can be null. The courier, dispatcher and receiver references can be.
        /// </summary>
        System.Guid PickupAddressId { get; set; }
        System.Guid? ReceiverConsentId { get; set; }
        System.Guid? ReceiverId { get; set; }
        System.Guid DeliveryAddressId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }

        #endregion [-Members 05-]

    }//end
}//end namespace
