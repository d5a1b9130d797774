/*
 * Describes a batch number record through an abstract base, plus one navigable class and three
 * plain copies of its shape. BatchNumberCommon adds the SubCategory navigation on SubCategoryId.
 * The Dto, ShortDto and Model classes hold the same columns, including the database-assigned
 * BatchNumberNo. Every class inherits the same constant ConsentKey.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.MerchandiseManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.MerchandiseManagement
{
    public abstract class BatchNumberCommonBase : MainSubCategoryBaseEntity, IBatchNumber
    {
        /// <summary>
        /// The empty setter ignores assignments, so the reported key cannot drift from this
        /// literal.
        /// </summary>
        public override int ConsentKey { get => 20314; set { } }
        /// <summary>
        /// Identity generation means the database assigns BatchNumberNo when the row is inserted,
        /// not the code that builds the object.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BatchNumberNo { get; set; }
        /// <summary>
        /// StockId, CatalogueId and ScaleBaseId are non-nullable Guids, so unlike the optional
        /// links they cannot express "no link".
        /// </summary>
        public Guid StockId { get; set; }
        public Guid? BatchNumberTypeId { get; set; }
        public Guid CatalogueId { get; set; }
        public string? ImagePath { get; set; }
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
        /// The property shares its enum type's name, which C# allows; the compiler resolves the
        /// name to the property or the type from context.
        /// </summary>
        public StockRotationMethod StockRotationMethod { get; set; }
        /// <summary>
        /// Nullable, so a batch can be stored with no expiry date.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
    }
    public class BatchNumberCommon : BatchNumberCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class BatchNumberCommonDto : BatchNumberCommonBase
    {
       
    }
    public class BatchNumberCommonShortDto : BatchNumberCommonBase
    {
    }
    public class BatchNumberCommonModel : BatchNumberCommonBase
    {
    }
}
