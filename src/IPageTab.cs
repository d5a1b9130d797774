using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain
{
    /// <summary>
    /// Page tab layout record. MinWidthInPercent, MaxHightInPixel, ViewportMinSize and
    /// ViewportMaxSize are nullable ints with no range here, so a percent above 100 or a min above
    /// max is not rejected. ViewportSize is a free string beside those numeric sizes, and nothing
    /// here keeps them consistent. HtmlCSS, HtmlJson, HtmlData and HtmlCode are non-nullable
    /// strings holding raw markup and data, but nothing here checks or escapes them.
    /// DescriptionLingoKey is nullable, so a tab can have only the plain Description. This record
    /// has no IUserBase, unlike most others here.
    /// </summary>
    public interface IPageTab : IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey, INavigationAccessPath, IObjectConsentPath, ITransactionConsentPath, IProposerConsentPath, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        /// <summary>
        /// Gets or Sets Foreign Key for SubcategoryType.
        /// </summary>
        Guid? SubcategoryTypeId { get; set; }
        /// <summary>
        /// Gets or Sets MakeId
        /// </summary>
        Guid? MakeId { get; set; }
        /// <summary>
        /// Gets or Sets PageTabLinkingId
        /// </summary>
        Guid? PageTabLinkingId { get; set; }
        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        string Description { get; set; }
        /// <summary>
        /// Gets or Sets DescriptionLingoKey
        /// </summary>
        int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Gets or Sets IsMain
        /// </summary>
        bool? IsMain { get; set; }
        /// <summary>
        /// Gets or Sets MinWidthInPercent
        /// </summary>
        int? MinWidthInPercent { get; set; }
        /// <summary>
        /// Gets or Sets MaxHightInPixel
        /// </summary>
        int? MaxHightInPixel { get; set; }
        /// <summary>
        /// Gets or Sets ViewportSize
        /// </summary>
        string ViewportSize { get; set; }
        /// <summary>
        /// Gets or Sets ViewportMinSize
        /// </summary>
        int? ViewportMinSize { get; set; }
        /// <summary>
        /// Gets or Sets ViewportMaxSize
        /// </summary>
        int? ViewportMaxSize { get; set; }
        /// <summary>
        /// Gets or Sets HtmlCSS
        /// </summary>
        string HtmlCSS { get; set; }
        /// <summary>
        /// Gets or Sets HtmlJson
        /// </summary>
        string HtmlJson { get; set; }
        /// <summary>
        /// Gets or Sets HtmlData
        /// </summary>
        string HtmlData { get; set; }
        /// <summary>
        /// Gets or Sets HtmlCode
        /// </summary>
        string HtmlCode { get; set; }

        #region Flex : Reserved for future use

        /// <summary>
        /// Gets or Sets ImagePath
        /// </summary>
        string? ImagePath { get; set; }
        /// <summary>
        /// Gets or Sets Icon
        /// </summary>
        string? Icon { get; set; }
        /// <summary>
        /// Gets or Sets Infographic
        /// </summary>
        InfographicType Infographic { get; set; }
        /// <summary>
        /// Gets or Sets DataDisplay
        /// </summary>
        DataDisplay DataDisplay { get; set; }
        /// <summary>
        /// Gets or Sets CardView
        /// </summary>
        CardView CardView { get; set; }
        /// <summary>
        /// Gets or Sets DialNumber
        /// </summary>
        DialNumber DialNumber { get; set; }
        #endregion Flex : Reserved for future use
        #region Privacy : Contractual
        /// <summary>
        /// Gets or Sets Foreign Key for PrivacyPolicy.
        /// </summary>
        Guid? PrivacyPolicyId { get; set; }
        #endregion Privacy : Contractual
    }
}
