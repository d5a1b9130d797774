/*
 * Gives merchandise records one column set, held in an abstract base and reused by four concrete
 * classes. MerchandiseCommon alone adds the SubCategory navigation on SubCategoryId. The Dto,
 * ShortDto and Model classes carry the same fields without it. ConsentKey is pinned to a constant
 * for all of them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.MerchandiseManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.MerchandiseManagement
{
    public abstract class MerchandiseCommonBase : MainSubCategoryBaseEntity, IMerchandise
    {
        /// <summary>
        /// This optional Guid is stored separately from ConsentKey and is independent of it.
        /// </summary>
        public Guid? MerchandiseConsentId { get; set; }
        /// <summary>
        /// Writes are swallowed by the empty setter, so ConsentKey keeps its literal.
        /// </summary>
        public override int ConsentKey { get => 20300; set { } }
        public Guid? MerchandiseTypeId { get; set; }
        public Guid CatalogueId { get; set; }
        public string? Heading { get; set; }
        /// <summary>
        /// Both this key and Heading are nullable and nothing here keeps them in step, so either
        /// can be set alone.
        /// </summary>
        public int? HeadingLingoKey { get; set; }
        public Guid? BarcodeId { get; set; }
        /// <summary>
        /// ScaleBaseId, UnitQuantity and StockConditionId are non-nullable and always hold a value;
        /// UnitQuantity is 0 unless set.
        /// </summary>
        public Guid ScaleBaseId { get; set; }
        public int UnitQuantity { get; set; }
        public Guid StockConditionId { get; set; }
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
    public class MerchandiseCommon : MerchandiseCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class MerchandiseCommonDto : MerchandiseCommonBase
    {
       
    }
    public class MerchandiseCommonShortDto : MerchandiseCommonBase
    {
    }
    public class MerchandiseCommonModel : MerchandiseCommonBase
    {
    }
}
