/*
 * Declares the property contract for a price entry tied to catalogue, merchandise, currency and
 * price references, with an optional decimal length, an administrative text field and display
 * fields. It inherits IScaleUnit and IPrimaryDecisionBox with the common bases and declares no
 * behaviour.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for price based on length.
/// </summary>
public interface IPriceByLength : 
    IMainSubCategoryBaseEntityBase, Zennovik.Core.Domain.Interfaces.IScaleUnit, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus, Zennovik.Core.Domain.Interfaces.IStateFul,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, Zennovik.Core.Domain.Interfaces.IVersion, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    Nullable<Guid> CatalogueId { get; set; } //CatalogueId [R]
    Nullable<Guid> MerchandiseId { get; set; } //MerchandiseId [R]
    Nullable<Guid> CurrencyId { get; set; } //CurrencyId [R]
    Nullable<Guid> PriceId { get; set; } //PriceId [R]
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    /// <summary>
    /// Length is Nullable&lt;decimal&gt;, so null marks that no length was given, which is distinct
    /// from 0m; no unit is fixed by this interface.
    /// </summary>
    Nullable<decimal> Length { get; set; } //Length
    /// <summary>
    /// AdministrativeData is free text with no structure imposed here.
    /// </summary>
    string AdministrativeData { get; set; } //AdministrativeData
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
