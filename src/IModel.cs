/*
 * Declares a model entity built from seventeen base contracts, adding a popup flag, an API name
 * with its key, and navigation and display settings. Any class implementing it must provide every
 * inherited member as well as the properties declared here.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IModel : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    ITime,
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

    /// <summary>
    /// A nullable bool, so an unset value stays null and can be told apart from an explicit false.
    /// </summary>
    bool? IsPopup { get; set; }
    string? ModelAPI { get; set; }
    /// <summary>
    /// Set separately from ModelAPI; nothing here requires both or neither to be present.
    /// </summary>
    int? ModelAPIConsentKey { get; set; }
    NextNode NextNode { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    CardView CardView { get; set; }
    string? GUI {  get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
