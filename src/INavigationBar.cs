/*
 * Declares a navigation-bar entity built from sixteen base contracts. It adds a make and a linking
 * id, a description with its lingo key, size and viewport limits, and four raw HTML-related
 * strings. An implementer must also supply every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface INavigationBar : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IFlexDataRoute,
    ITransitRoute,
    ICorrelation,
    ITrack,
    IMassTransitRoute,
    ITransactionStatus,
    IStateFul,
    IApprobationBase,
    IDataSynchronization,
    IVersion,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    Guid? MakeId {  get; set; }
    Guid? NavigationBarLinkingId { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }
    bool? IsMain { get; set; }
    /// <summary>
    /// Stored as an int with no bounds here, so a value above 100 percent fits the type.
    /// </summary>
    int? MinWidthInPercent { get; set; }
    int? MaxHightInPixel { get; set; }
    /// <summary>
    /// The viewport is held as a free string beside separate nullable min and max ints; nothing
    /// here checks that min is at most max.
    /// </summary>
    string? ViewportSize { get; set; }
    int? ViewportMinSize { get; set; }
    int? ViewportMaxSize {  get; set; }
    /// <summary>
    /// Four independent nullable strings, so any combination of them may be set or left null.
    /// </summary>
    string? HtmlCSS { get; set; }
    string? HtmlJson { get; set; }
    string? HtmlData { get; set; }
    string? HtmlCode { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
