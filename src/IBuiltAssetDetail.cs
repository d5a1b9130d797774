/*
 * Interface for a built asset detail record on top of IMainSubCategoryBaseEntityBase. It describes
 * a numbered detail tied to a required built asset and elevation level, optionally nested under a
 * parent detail, with codes, an area and display fields. It declares properties only, so
 * implementers supply the storage.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Zennovik.Core.Domain.Attributes;

namespace Zennovik.Core.Domain
{
    #region Base Entity Interface

    public interface IBuiltAssetDetail:
        IMainSubCategoryBaseEntityBase
    {
        Int32 BuiltAssetDetailNo { get; set; } 
        
        Guid BuiltAssetId { get; set; }
        
        Guid? BuiltAssetTypeId { get; set; }
        
        Guid? BuiltAssetDetailTypeId { get; set; }
        
        String? Alpha3Code { get; set; }
        
        Int32 AlphaNumericCode { get; set; }
        
        Guid ElevationLevelId { get; set; }
        
        /// <summary>
        /// Nullable self-reference, so a detail whose parent id is null has no parent detail.
        /// </summary>
        Guid? ParentBuiltAssetDetailId { get; set; }
        
        Int32 NumberOfSubobject { get; set; }
        
        /// <summary>
        /// Nullable decimal, so an unknown area stays null instead of reading as zero.
        /// </summary>
        Decimal? AreaSquareMeters { get; set; }
        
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
