using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain
{

    /// <summary>
    /// Central Business Entity: SocialEventTemplate - Timeline of event
    /// Describe une ressource qui as une durée limité et dans un cadre spéciale défini par des proviléges.</summary>
    public interface ISocialEventTemplate :
        IMainSubCategoryBaseEntityBase
        , ITime
        , IFlexDataRoute
        , IUserBase
    {
        /// <summary>
        /// Optional subcategory reference; same member set as ISocialEvent.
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
        /// Optional; null means no policy is linked.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
    }
}
