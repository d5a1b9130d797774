/*
 * Lays out one lingo code record as an abstract base holding every column, with four concrete
 * classes over it. Only LingoCodeCommon adds a SubCategory navigation, bound to the SubCategoryId
 * key. The Dto, ShortDto and Model classes inherit the identical property set and carry no
 * navigation. Because no subclass overrides ConsentKey, every class here reports the base's fixed
 * constant.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using Zennovik.Core.Domain.Entities;
using Zennovik.Core.Domain.Entities.LingoManagement;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain.Entities.LingoManagement
{
    public abstract class LingoCodeCommonBase : MainSubCategoryBaseEntity, ILingoCode
    {
        /// <summary>
        /// The setter is empty, so an assignment from mapping or deserialisation is dropped and the
        /// getter keeps returning the constant.
        /// </summary>
        public override int ConsentKey { get => 90500; set { } }
        public Guid? LingoCodeTypeId { get; set; }
        public string? Alpha2Code { get; set; }
        public string? Alpha3BCode { get; set; }
        public string? FlagImage { get; set; }
        public int? LingoKey { get; set; }
        public string? Alpha3TCode { get; set; }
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
    /// The ForeignKey attribute names SubCategoryId as the key property behind this navigation.
    /// </summary>
    public class LingoCodeCommon : LingoCodeCommonBase, IMainSubCategoryBaseEntity
    {
        [ForeignKey("SubCategoryId")]
        public ISubCategory SubCategory { get; set; }
    }

    public class LingoCodeCommonDto : LingoCodeCommonBase
    {
       
    }
    public class LingoCodeCommonShortDto : LingoCodeCommonBase
    {
    }
    public class LingoCodeCommonModel : LingoCodeCommonBase
    {
    }
}
