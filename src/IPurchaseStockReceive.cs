/*
 * Interface for a purchase stock receipt record on IMainSubCategoryBaseEntityBase. It links a
 * required invoice, merchandise, transit location, storage component, customer and purchase
 * request, and holds confirmed and received quantities and display fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IPurchaseStockReceive:
        IMainSubCategoryBaseEntityBase
    {
        Guid PurchaseInvoiceId { get; set; }
        
        Guid? PurchaseStockReceiveTypeId { get; set; }
        
        Guid MerchandiseId { get; set; }
        
        Guid TransitLocationId { get; set; }
        
        Guid StorageComponentId { get; set; }
        
        Guid CustomerId { get; set; }
        
        Guid PurchaseRequestId { get; set; }
        
        /// <summary>
        /// Both quantities are non-nullable Int32, so a receipt always holds a number for each, and
        /// the interface sets no bound between them.
        /// </summary>
        Int32 SOConfirmedQuantity { get; set; } 
        
        Int32 SOReceivedQuantity { get; set; } 
        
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
