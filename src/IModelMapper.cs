/*
 * Declares a model-mapper entity built from sixteen base contracts, adding a mapper API with its
 * key, a parent consent key, and the shared navigation and display settings. An implementer must
 * also supply every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IModelMapper : IMainSubCategoryBaseEntityBase,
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
    /// Only the key is present here; unlike the collection contract, no parent consent API name
    /// sits beside it.
    /// </summary>
    int? ModelParentConsentKey { get; set; }
    /// <summary>
    /// A nullable API name with a separately nullable key, so either can be set alone.
    /// </summary>
    string? MapperAPI { get; set; }
    int? MapperAPIConsentKey { get; set; }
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
