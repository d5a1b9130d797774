/*
 * Declares a section that stores layout and markup data. It holds make, linking and grouping
 * links, a description with a lingo key and a main flag. It adds width and height limits, viewport
 * sizing, HTML-related strings and display-style settings, plus the shared entity, approval,
 * synchronization and employee contracts.
 */
using System;

using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Contracts;

namespace Zennovik.Core.Domain
{
    public interface ISection : 
        IMainSubCategoryBaseEntityBase
        ,IApprobationBase
        ,IDataSynchronization
        ,IEmployeeBase
    {
        #region ISection Properties
        Guid? SubcategoryTypeId { get;set;}
        Guid? MakeId { get; set; }
        Guid? SectionLinkingId { get; set; }
        Guid? SectionGroupingId { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        bool? IsMain { get; set; } //primary
        string SpeedUnit { get; set; }
        /// <summary>
        /// The units are in the names, width as a percentage and height as a pixel count, and both
        /// are nullable so either limit can be absent.
        /// </summary>
        int? MinWidthInPercent { get; set; }
        int? MaxHightInPixel { get; set; }
        string ViewportSize { get; set; }
        int? ViewportMinSize { get; set; }
        int? ViewportMaxSize { get; set; }
        string HtmlCSS { get; set; }
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        DataDisplay DataDisplay { get; set; }
        CardView CardView { get; set; }
        DialNumber DialNumber { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
        #endregion
    }
}
