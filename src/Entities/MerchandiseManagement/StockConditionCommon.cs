/*
 * Defines a stock condition record as an abstract base of columns with four concrete subclasses.
 * StockConditionCommon alone adds the SubCategory navigation, keyed by SubCategoryId. The Dto,
 * ShortDto and Model classes share every column and have no navigation. ConsentKey is fixed for
 * all of them.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.MerchandiseManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.MerchandiseManagement
{
    public abstract class StockConditionCommonBase : MainSubCategoryBaseEntity, IStockCondition
    {
        /// <summary>
        /// Because the setter is empty, assigning ConsentKey has no effect and reads return this
        /// literal.
        /// </summary>
        public override int ConsentKey { get => 20306; set { } }
        public Guid? StockConditionTypeId { get; set; }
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
    /// <summary>
    /// The attribute binds SubCategory to the SubCategoryId key property.
    /// </summary>
    public class StockConditionCommon : StockConditionCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class StockConditionCommonDto : StockConditionCommonBase
    {
       
    }
    public class StockConditionCommonShortDto : StockConditionCommonBase
    {
    }
    public class StockConditionCommonModel : StockConditionCommonBase
    {
    }
}
