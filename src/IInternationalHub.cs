/*
 * Declares the property contract for an international hub record, combining many shared entity,
 * consent, tracking, routing, status, approval, synchronization, user and employee interfaces
 * whose members an implementer must also supply. It adds only storage properties and no behavior,
 * so any rule that ties these values together belongs to the implementing classes.
 */
using System;

namespace Zennovik.Core.Domain
{
    public interface IInternationalHub : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
                                         Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
                                         Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
                                         IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
                                         Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul, IFlexDataRoute, ITransitRoute, IMassTransitRoute,
                                         Zennovik.Core.Domain.Models.ITransactionStatus, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? FreightRouteId { get; set; }
        Guid? TransportId { get; set; }
        string Barcode2D { get; set; }
        Guid? CourierConsentId { get; set; }
        Guid? CourierId { get; set; }
        /// <summary>
        /// The six direction flags are independent nullable booleans, so nothing here stops several
        /// of them being true at once, and null stays distinct from false.
        /// </summary>
        bool? IsLocal { get; set; }
        bool? IsNational { get; set; }
        bool? IsInternational { get; set; }
        bool? IsInbound { get; set; }
        bool? IsOutbound { get; set; }
        bool? IsBothWays { get; set; }
        Guid? DispatcherConsentId { get; set; }
        Guid? DispatcherId { get; set; }
        /// <summary>
        /// Unlike most references here, the pickup and delivery address ids are non-nullable Guids,
        /// so an unset value reads as Guid.Empty rather than null.
        /// </summary>
        Guid PickupAddressId { get; set; }
        Guid? ReceiverConsentId { get; set; }
        Guid? ReceiverId { get; set; }
        Guid DeliveryAddressId { get; set; }
        int TotalParcel { get; set; }
        string Comment { get; set; }
        int? CommentLingoKey { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
