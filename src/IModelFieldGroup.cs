/*
 * Declares a model-field-group entity built from sixteen base contracts, adding only navigation
 * and display settings of its own. An implementer must also supply every inherited member.
 */
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IModelFieldGroup : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IFlexDataRoute,
    ITransitRoute,
    ICorrelation,
    ITrack,
    ITransactionStatus,
    IStateFul,
    IApprobationBase,
    IDataSynchronization,
    IVersion,
    IEmployeeBase,
    IMassTransitRoute
{
    Guid? SubcategoryTypeId { get; set; }

    /// <summary>
    /// Base-list order does not matter in C#, so listing IMassTransitRoute last changes none of the
    /// members.
    /// </summary>
    NextNode NextNode { get; set; }
    UiComponent UiComponent { get; set; }
    DataDisplay DataDisplay { get; set; }
    /// <summary>
    /// These strings have no ? marker, unlike the nullable ImagePath, Icon and GUI in the model
    /// contract.
    /// </summary>
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    CardView CardView { get; set; }
    string GUI { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
