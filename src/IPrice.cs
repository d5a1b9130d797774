/*
 * Declares the property contract for a price record: catalogue, merchandise, currency and barcode
 * references, decimal price amounts, an optional reserve price, a price-on-request flag and
 * display fields. It also inherits IScaleUnit, IBaseTracker and IPrimaryDecisionBox with the
 * common bases, and does no calculation itself.
 */
using System;
using Zennovik.Core.Domain.Interfaces;

namespace Zennovik.Core.Domain;

/// <summary>
/// Represents an interface for managing prices.
/// </summary>
public interface IPrice :
    IMainSubCategoryBaseEntityBase, Zennovik.Core.Domain.Interfaces.IScaleUnit, IMainBaseEntity, IBaseEntity, IKey,
    Zennovik.Core.Domain.Interfaces.INavigationAccessPath, Zennovik.Core.Domain.Interfaces.IObjectConsentPath,
    Zennovik.Core.Domain.Interfaces.ITransactionConsentPath, Zennovik.Core.Domain.Contracts.IProposerConsentPath,
    IBaseTracker, Zennovik.Core.Domain.Interfaces.ICorrelation, Zennovik.Core.Domain.Interfaces.ITrack,
    Zennovik.Core.Domain.Interfaces.IVersion, Zennovik.Core.Domain.Interfaces.IStateFul, Zennovik.Core.Domain.Interfaces.ITime,
    IFlexDataRoute, ITransitRoute, IMassTransitRoute, Zennovik.Core.Domain.Models.ITransactionStatus,
    IPrimaryDecisionBox, IApprobationBase, IDataSynchronization, IEmployeeBase
{
    Nullable<Guid> SubcategoryTypeId { get; set; } //SubcategoryTypeId [R]
    Nullable<Guid> CatalogueId { get; set; } //CatalogueId [R]
    Nullable<Guid> MerchandiseId { get; set; } //MerchandiseId [R]
    Nullable<Guid> CurrencyId { get; set; } //CurrencyId [R]
    Nullable<Guid> BarcodeId { get; set; } //BarcodeId [R]
    /// <summary>
    /// The four main amounts are non-nullable decimals, so an unset amount reads 0m, and decimal
    /// keeps values such as 19.99 exact in base ten.
    /// </summary>
    decimal PublishUnitPrice { get; set; } //PublishUnitPrice
    decimal SellingUnitPrice { get; set; } //SellingUnitPrice
    decimal CostPrice { get; set; } //CostPrice
    /// <summary>
    /// ProfitMargin is stored as its own value. Nothing here derives it from SellingUnitPrice and
    /// CostPrice, so changing either of those leaves it unchanged.
    /// </summary>
    decimal ProfitMargin { get; set; } //ProfitMargin
    Nullable<decimal> ReservePrice { get; set; } //ReservePrice
    Nullable<bool> IsPriceOnRequest { get; set; } //IsPriceOnRequest
    string ImagePath { get; set; } //ImagePath
    string Icon { get; set; } //Icon
    InfographicType Infographic { get; set; } //Infographic
    Nullable<Guid> PrivacyPolicyId { get; set; } //PrivacyPolicyId
}
