/*
 * Declares the properties of a web component. These cover sizing limits, viewport bounds, raw
 * object bytes and a size limit. They also include metadata and tag text, and the component's HTML
 * held as separate CSS, JSON, data and code strings. Both MakeId and ComponentLinkingId are
 * optional links.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    public interface IWebComponent : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        Guid? MakeId { get; set; }
        Guid? ComponentLinkingId { get; set; }
        string Description { get; set; }
        /// <summary>
        /// This is an optional int key that sits beside the plain Description text.
        /// </summary>
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; }
        /// <summary>
        /// Sizing bounds are nullable ints, so any bound that is not stated stays null rather than
        /// 0.
        /// </summary>
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string ViewportSize { get; set; } 
        /// <summary>
        /// These numeric viewport bounds accompany the textual ViewportSize.
        /// </summary>
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Holds the component's raw bytes directly, separate from the ObjectPath reference.
        /// </summary>
        byte[] ObjectData { get; set; }
        decimal? SizeLimit { get; set; }
        string Meta { get; set; } 
        string Tag { get; set; }
        /// <summary>
        /// The markup is split into four independent strings: CSS, JSON, data and code.
        /// </summary>
        string HtmlCSS { get; set; } 
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }
        string ObjectPath { get; set; }//underline where the data is store, not the actual media (photo or video), but a source for the media photo or video, so eg영/img/image.png
        string Icon { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }

}
