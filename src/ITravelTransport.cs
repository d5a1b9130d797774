/*
 * Interface for a travel transport record on IMainSubCategoryBaseEntityBase. It requires a
 * transport and a courier consent, may name a courier, and flags shipment scope and direction
 * alongside display and consent fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface ITravelTransport:
        IMainSubCategoryBaseEntityBase
    {
        Guid? TravelTransportTypeId { get; set; }
        
        Guid TransportId { get; set; }
        
        Guid CourierConsentId { get; set; }
        
        Guid? CourierId { get; set; }
        
        /// <summary>
        /// The four shipment flags are independent nullable Booleans, and no rule here keeps local,
        /// national and international exclusive of one another.
        /// </summary>
        Boolean? IsLocalShipment { get; set; }
        
        Boolean? IsNationalShipment { get; set; }
        
        Boolean? IsInternationalShipment { get; set; }
        
        Boolean? IsInboundShipment { get; set; }
        
        String? ImagePath { get; set; }

        String? Icon { get; set; }

        InfographicType Infographic { get; set; }

        Guid? ProposerConsentId { get; set; }
        Guid? ProposerId { get; set; }
        Guid? TransactionConsentId { get; set; }
        Guid? TransactionId { get; set; }
        Guid? ObjectConsentId { get; set; }
        Guid? ObjectId { get; set; }
    }
    #endregion
}
