/*
 * Declares the property contract for a plant record: an optional subcategory id, display fields,
 * three optional classification flags and an optional privacy policy id, on top of the shared base
 * interfaces. It carries no logic.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents a plant.
/// </summary>
public interface IPlant :
    IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    /// <summary>
    /// IsCrop, IsForest and IsOrchard are separate Nullable&lt;bool&gt; values, so a plant may have
    /// more than one of them set, or none, and null means not recorded.
    /// </summary>
    Nullable<bool> IsCrop { get; set; } //IsCrop
    Nullable<bool> IsForest { get; set; } //IsForest
    Nullable<bool> IsOrchard { get; set; } //IsOrchard
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
