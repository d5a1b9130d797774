/*
 * Declares the contract for a retailer hub shipment. It adds parcel measures, shipment and
 * expected delivery dates, and route, transport, courier, dispatcher and receiver references, plus
 * pickup and delivery addresses. These members are declared one for one as in IRegionalHub, not
 * through a shared interface, so changing a shipment field here means changing IRegionalHub too to
 * keep them in step.
 */
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using Zennovik.Core.Domain.Interfaces;
namespace Zennovik.Core.Domain
{
    public interface IRetailerHub:
        IMainSubCategoryBaseEntityBase
        , ICorrelation
        , ITrack
        , IStateFul
        , IFlexDataRoute
        , ITransitRoute
        , IMassTransitRoute
        , Models.ITransactionStatus
        , IApprobationBase
        , IDataSynchronization
        , IVersion
        , IUserBase
        , IEmployeeBase

    {

        #region [-Prop-]
        System.Guid? SubcategoryTypeId { get; set; }
        decimal? Weight { get; set; }
        decimal Volume { get; set; }
        System.DateTime? ShipmentDate { get; set; }
        System.DateTime? ExpectedDeliveryDate { get; set; }
        int NumberOfParcel { get; set; }
        System.Guid? FreightRouteId { get; set; }
        System.Guid? TransportId { get; set; }
        /// <summary>
        /// Barcode2D carries the nullable string annotation, but ImagePath and Icon below do not.
        /// Under nullable reference checking, only the barcode is flagged as optional.
        /// </summary>
        string? Barcode2D { get; set; }
        System.Guid? CourierConsentId { get; set; }

        System.Guid? CourierId { get; set; }

        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        System.Guid? DispatcherConsentId { get; set; }
        System.Guid? DispatcherId { get; set; }
        /// <summary>
        /// Only the pickup and delivery address ids are non-nullable Guids here, so they can never
        /// be null, while every other reference can be.
        /// </summary>
        System.Guid PickupAddressId { get; set; }
        System.Guid? ReceiverConsentId { get; set; }
        System.Guid? ReceiverId { get; set; }
        System.Guid DeliveryAddressId { get; set; }

        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }

        System.Guid? PrivacyPolicyId { get; set; }
        #endregion



    }
}
