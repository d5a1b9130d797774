/*
 * Captures a storage component record through an abstract base that owns all columns, reused by
 * four classes. StorageComponentCommon adds the SubCategory navigation on SubCategoryId. The Dto,
 * ShortDto and Model variants copy the columns without that navigation. All inherit one fixed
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
    public abstract class StorageComponentCommonBase : MainSubCategoryBaseEntity, IStorageComponent
    {
        /// <summary>
        /// The setter drops any assignment, so ConsentKey cannot be changed per instance.
        /// </summary>
        public override int ConsentKey { get => 20308; set { } }
        /// <summary>
        /// Non-nullable, unlike the type id, so every component carries a PropertyDetailId value.
        /// </summary>
        public Guid PropertyDetailId { get; set; }
        public Guid? StorageComponentTypeId { get; set; }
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
    public class StorageComponentCommon : StorageComponentCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class StorageComponentCommonDto : StorageComponentCommonBase
    {
       
    }
    public class StorageComponentCommonShortDto : StorageComponentCommonBase
    {
    }
    public class StorageComponentCommonModel : StorageComponentCommonBase
    {
    }
}
