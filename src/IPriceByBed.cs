/*
 * Declares the property contract for a price entry tied to catalogue, merchandise, currency and
 * price references, with a NetTopologySuite geometry collection for a volumetric shape and display
 * fields. It inherits IScaleUnit and IPrimaryDecisionBox with the common bases and holds no logic.
 */
using System;
using NetTopologySuite.Geometries;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for price lists based on bed type.
/// </summary>
public interface IPriceByBed :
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
    /// <summary>
    /// GeometryCollection from NetTopologySuite holds any number of geometries in one value.
    /// Because it is a class, it needs no Nullable&lt;&gt; wrapper, unlike the struct-typed
    /// members.
    /// </summary>
    GeometryCollection VolumetricShape { get; set; }
    Nullable<Guid> PriceId { get; set; } //PriceId [R]
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
