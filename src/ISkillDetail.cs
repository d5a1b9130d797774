using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    ///  Central Business Entity: Ressource - Quality label.
    /// Definie un model de compétence humaine ou technique. qu'est de souligner ou de mettre en lumière les forces de vos collaborateurs. 
    /// </summary>
    public interface ISkillDetail :
        IMainSubCategoryBaseEntityBase
        , IFlexDataRoute
    {

        /// <summary>
        /// Optional subcategory reference.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// define level of an identify person
        /// define level of rank human last civilian rank
        /// define level of rank human military rank
        /// </summary>
        int SkillLevelCode { get; set; }
        /// <summary>
        /// Path string only; SkillLevelCode above is non-nullable, so an unset level reads as zero.
        /// </summary>
        string ImagePath { get; set; }

        /// <summary>
        /// Fa icon 
        /// </summary>
        string Icon { get; set; }

        /// <summary>
        /// Fa icon information 
        /// </summary>
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Optional privacy policy link.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
