/*
 * Shapes a stock record: an abstract base declares all columns and four concrete classes reuse
 * them. StockCommon is the one with a SubCategory navigation on SubCategoryId. The Dto, ShortDto
 * and Model classes mirror the columns without it. Every class reports the base's fixed
 * ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.MerchandiseManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.MerchandiseManagement
{
    public abstract class StockCommonBase : MainSubCategoryBaseEntity, IStock
    {
        public Guid? StockConsentId { get; set; }
        /// <summary>
        /// The empty setter discards assignments, so the getter's literal always wins.
        /// </summary>
        public override int ConsentKey { get => 20301; set { } }
        public Guid? StockTypeId { get; set; }
        public Guid CatalogueId { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public Guid? BarcodeId { get; set; }
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; }
        /// <summary>
        /// Property and enum share a name, which C# allows; the compiler resolves it from context.
        /// </summary>
        public StockRotationMethod StockRotationMethod { get; set; }
        /// <summary>
        /// These four quantities are plain settable ints; nothing in this class computes them or
        /// enforces any relation between them, so each holds whatever was last assigned (0 by
        /// default).
        /// </summary>
        public int ComputedStockQuantity { get; set; }
        public int UnavailableStockQuantity { get; set; }
        public int TotalPTSStockQuantity { get; set; }
        public int TotalATPStockQuantity { get; set; }
    }
    public class StockCommon : StockCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class StockCommonDto : StockCommonBase
    {
       
    }
    public class StockCommonShortDto : StockCommonBase
    {
    }
    public class StockCommonModel : StockCommonBase
    {
    }
}
