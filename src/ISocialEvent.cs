using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{

    /// <summary>
    /// Central Business Entity: SocialEvent - Timeline of event
    /// Describe une ressource qui as une durée limité et dans un cadre spéciale défini par des proviléges.</summary>
    public interface ISocialEvent :
        IMainSubCategoryBaseEntityBase
        , ITime
        , IFlexDataRoute
        , IUserBase
    {

        /// <summary>
        /// Optional subcategory reference; timing comes from ITime rather than members here.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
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
        /// Optional; null means no policy is attached.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
