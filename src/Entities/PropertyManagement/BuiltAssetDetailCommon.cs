/*
 * Represents a built asset detail record through an abstract base of columns and four concrete
 * subclasses. BuiltAssetDetailCommon alone has the SubCategory navigation on SubCategoryId. The
 * Dto, ShortDto and Model classes carry the same columns, including the database-numbered
 * BuiltAssetDetailNo. ConsentKey is a shared constant.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.PropertyManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.PropertyManagement
{
    public abstract class BuiltAssetDetailCommonBase : MainSubCategoryBaseEntity, IBuiltAssetDetail
    {
        /// <summary>
        /// The empty setter discards writes, so this literal is always what is read back.
        /// </summary>
        public override int ConsentKey { get => 60009; set { } }
        /// <summary>
        /// Identity generation means the database supplies BuiltAssetDetailNo when the row is
        /// inserted.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int BuiltAssetDetailNo { get; set; }
        public Guid BuiltAssetId { get; set; }
        public Guid? BuiltAssetTypeId { get; set; }
        public Guid? BuiltAssetDetailTypeId { get; set; }
        /// <summary>
        /// Alpha3Code is the only string here declared without a nullable marker.
        /// </summary>
        public string Alpha3Code { get; set; }
        public int AlphaNumericCode { get; set; }
        public Guid ElevationLevelId { get; set; }
        /// <summary>
        /// Nullable, so a detail may have no parent id.
        /// </summary>
        public Guid? ParentBuiltAssetDetailId { get; set; }
        /// <summary>
        /// A stored int; nothing in this class counts anything to derive it.
        /// </summary>
        public int NumberOfSubobject { get; set; }
        /// <summary>
        /// Nullable decimal, so "no area recorded" stays distinct from an area of 0.
        /// </summary>
        public decimal? AreaSquareMeters { get; set; }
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
    public class BuiltAssetDetailCommon : BuiltAssetDetailCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class BuiltAssetDetailCommonDto : BuiltAssetDetailCommonBase
    {
      
    }
    public class BuiltAssetDetailCommonShortDto : BuiltAssetDetailCommonBase
    {
    }
    public class BuiltAssetDetailCommonModel : BuiltAssetDetailCommonBase
    {
    }
}
