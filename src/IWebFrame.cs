using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Contract for a web frame addressed by URL slug, with sizing limits and page markup.
    /// </summary>
    public interface IWebFrame : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// String with no format or uniqueness enforced by this contract.
        /// </summary>
        string URLSlug { get; set; }
        Guid? MakeId { get; set; }
        Guid? FrameLinkingId { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Nullable key beside the plain Description text, so either may be empty.
        /// </summary>
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        /// <summary>
        /// Width is a percentage and height is in pixels; both are optional.
        /// </summary>
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string ViewportSize { get; set; }
        /// <summary>
        /// Nullable bounds with no ordering between minimum and maximum enforced here.
        /// </summary>
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// The markup is held in four separate strings, and nothing here keeps them in step.
        /// </summary>
        string HtmlCSS { get; set; }
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }
        string ImagePath { get; set; }//underline where the data is store, not the actual media (photo or video), but a source for the media photo or video, so eg영/img/image.png
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }

}
