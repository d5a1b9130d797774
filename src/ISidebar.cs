using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Central Business Entity: SideBar
    /// </summary>
    public interface ISidebar :
        IMainSubCategoryBaseEntityBase
        , IFlexDataRoute
    {

        /// <summary>
        /// Optional subcategory reference.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }

        /// <summary>
        /// make reference to parent businessRole
        /// </summary>
        Guid? MakeId { get; set; }
        /// <summary>
        /// Optional reference; null means the sidebar is not linked.
        /// </summary>
        Guid? SidebarLinkingId { get; set; }
        /// <summary>
        /// make reference to localize ressource
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// link to lingo localization message
        /// </summary>
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Tri-state; null is neither main nor not main.
        /// </summary>
        bool? IsMain { get; set; }

        /// <summary>
        /// media size in percentage
        /// </summary>
        int? MinWidthInPercent { get; set; }

        /// <summary>
        /// media size in pixels
        /// </summary>
        int? MaxHightInPixel { get; set; }

        /// <summary>
        /// window size in percentage lenght or height
        /// </summary>
        string ViewportSize { get; set; }

        /// <summary>
        /// minimum window size
        /// </summary>
        int? ViewportMinSize { get; set; }

        /// <summary>
        /// maximum window size
        /// </summary>
        int? ViewportMaxSize { get; set; }

        /// <summary>
        /// The four Html members are free-form strings with no format enforced by the contract.
        /// </summary>
        string HtmlCSS { get; set; }
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }

        /// <summary>
        /// Path string only.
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
