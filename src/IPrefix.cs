/*
 * Declares the property contract for a prefix record: the prefix string, an optional referenced
 * entity with its consent id, typed presentation settings, a GUI string and display fields. Unlike
 * the other interfaces here, it does not inherit IFlexDataRoute or IMassTransitRoute, so it cannot
 * be passed where those are required.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a prefix interface.
/// </summary>
public interface IPrefix :
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    NextNode NextNode { get; set; } //NextNode
    UiComponent UiComponent { get; set; } //UiComponent
    DataDisplay DataDisplay { get; set; } //DataDisplay
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    CardView CardView { get; set; } //CardView
    string GUI { get; set; } //GUI
    /// <summary>
    /// PrefixEntityConsentId and PrefixEntityId are separate Guid? values, so either can be set
    /// without the other.
    /// </summary>
    Nullable<Guid> PrefixEntityConsentId { get; set; } //PrefixEntityConsentId [L]
    Nullable<Guid> PrefixEntityId { get; set; } //PrefixEntityId [R]
    string Prefix { get; set; } //Prefix
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
