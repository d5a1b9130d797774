using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NpgsqlTypes;
using System.Linq.Expressions;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Contract for a web page with slug, search keywords, view counter, ranking and publishing
    /// flags.
    /// </summary>
    public interface IWebpage : IMainSubCategoryBaseEntityBase, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        Guid? SubcategoryTypeId { get; set; }
        string URLSlug { get; set; }
        /// <summary>
        /// Both vectors are tsvector columns, so they hold parsed lexemes and can be searched with
        /// PostgreSQL full text queries.
        /// </summary>
        NpgsqlTsVector? MetaKeywords { get; set; } 
        NpgsqlTsVector? NormalizedKeywords { get; set; } 
        int? MetaKeywordsLingoKey { get; set; }
        /// <summary>
        /// Non-nullable counters, so a new page starts at zero views and zero rank.
        /// </summary>
        int ViewsCount { get; set; }
        /// <summary>
        /// Nullable flags keep null distinct from false for home, protected and published.
        /// </summary>
        bool? IsHome { get; set; }
        bool? IsProtected { get; set; }
        bool? IsPublish { get; set; }
        int PageRank { get; set; }
        /// <summary>
        /// The markup is held in four separate strings, with nothing here keeping them in step.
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
