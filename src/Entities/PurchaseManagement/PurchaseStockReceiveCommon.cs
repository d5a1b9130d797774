/*
 * Records a purchase stock receipt as an abstract base of columns with four concrete subclasses.
 * PurchaseStockReceiveCommon adds the SubCategory navigation on SubCategoryId. The Dto, ShortDto
 * and Model classes repeat the columns without a navigation. Every class reports the same fixed
 * ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.PurchaseManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PurchaseManagement
{
    public abstract class PurchaseStockReceiveCommonBase : MainSubCategoryBaseEntity, IPurchaseStockReceive
    {
        /// <summary>
        /// Assignments are ignored by the empty setter, so the literal always wins.
        /// </summary>
        public override int ConsentKey { get => 10603; set { } }
        /// <summary>
        /// The six non-nullable Guid links, from PurchaseInvoiceId to PurchaseRequestId, always
        /// hold a value, while the type id and the proposer, transaction and object ids may be
        /// null.
        /// </summary>
        public Guid PurchaseInvoiceId { get; set; }
        public Guid? PurchaseStockReceiveTypeId { get; set; }
        public Guid MerchandiseId { get; set; }
        public Guid TransitLocationId { get; set; }
        public Guid StorageComponentId { get; set; }
        public Guid CustomerId { get; set; }
        public Guid PurchaseRequestId { get; set; }
        /// <summary>
        /// Both quantities are independent ints, 0 by default, and this class enforces no relation
        /// between the confirmed and received counts.
        /// </summary>
        public int SOConfirmedQuantity { get; set; }
        public int SOReceivedQuantity { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
    }
    public class PurchaseStockReceiveCommon : PurchaseStockReceiveCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class PurchaseStockReceiveCommonDto : PurchaseStockReceiveCommonBase
    {
        
    }
    public class PurchaseStockReceiveCommonShortDto : PurchaseStockReceiveCommonBase
    {
    }
    public class PurchaseStockReceiveCommonModel : PurchaseStockReceiveCommonBase
    {
    }
}
