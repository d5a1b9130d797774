using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: Skill
    /// </summary>
    public interface ISkill :
        IMainSubCategoryBaseEntityBase
        , IFlexDataRoute
    {

        /// <summary>
        /// Optional subcategory reference.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// define qualitative comptetences 
        /// can be identified by a code. more information for recognition.
        /// in a sensible domains have looking for
        /// </summary>
        int SkillCode { get; set; }
        /// <summary>
        /// Path string of unspecified format.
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
        /// Optional; null means no policy is linked.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
