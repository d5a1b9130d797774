/*
 * Contract for an ecommerce entry that carries page content on the IDepartment set of base
 * contracts. It holds a URL slug, links to make and linking records, a description with its key,
 * viewport sizing values and four HTML strings.
 */
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using System;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// INterface
    /// </summary>
    public interface IEcommerce : IMainSubCategoryBaseEntityBase, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, ITransitRoute, ICorrelation, ITrack, IApprobationBase, IDataSynchronization, IEmployeeBase
    {
        System.Guid? EcommerceConsentId { get; set; }
        System.Guid? SubcategoryTypeId { get; set; }
        string URLSlug { get; set; }
        System.Guid? MakeId { get; set; }
        System.Guid? EcommerceLinkingId { get; set; }
        string Description { get; set; }
        System.Int32? DescriptionLingoKey { get; set; }
        System.Boolean? IsMain { get; set; }
        /// <summary>
        /// Width is given in percent and height in pixels, so the two bounds use different units.
        /// </summary>
        System.Int32? MinWidthInPercent { get; set; }
        System.Int32? MaxHightInPixel { get; set; }
        /// <summary>
        /// ViewportSize is free text, while ViewportMinSize and ViewportMaxSize are nullable ints.
        /// The contract does not relate them to each other.
        /// </summary>
        string ViewportSize { get; set; }
        System.Int32? ViewportMinSize { get; set; }
        System.Int32? ViewportMaxSize { get; set; }
        string HtmlCSS { get; set; }
        string HtmlJson { get; set; }
        string HtmlData { get; set; }
        string HtmlCode { get; set; }
        string ImagePath { get; set; }
        string Icon { get; set; }
        Zennovik.Core.Domain.InfographicType Infographic { get; set; }
        System.Guid? PrivacyPolicyId { get; set; }
    }
}
