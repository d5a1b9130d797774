/*
 * Declares a model-collection entity built from sixteen base contracts. It carries two API-and-key
 * pairs, one for the parent model's consent and one for the collection itself, plus the same
 * navigation and display settings as the model contract. An implementer must provide every
 * inherited member as well.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IModelCollection : IMainSubCategoryBaseEntityBase,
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

    /// <summary>
    /// The parent-consent API name and its key are separate nullable values, so either can be set
    /// without the other.
    /// </summary>
    string? ModelParentConsentApi { get; set; }
    int? ModelParentConsentKey { get; set; }

    /// <summary>
    /// Same pattern as the parent pair: a nullable API name beside a nullable int key, with no link
    /// enforced between them.
    /// </summary>
    string? CollectionApi { get; set; }
    int? CollectionApiKey { get; set; }
    NextNode NextNode { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    CardView CardView { get; set; }
    string? GUI { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
