/*
 * Declares an offer entity built from nineteen base contracts, including the primary decision box.
 * It links a catalogue, merchandise, batch, currency and price, and describes the offer's area
 * with Npgsql geometric types. An implementer must also supply every inherited member.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface IOffer : IMainSubCategoryBaseEntityBase,
    INavigationAccessPath,
    IObjectConsentPath,
    ITransactionConsentPath,
    IProposerConsentPath,
    IBaseTracker,
    ICorrelation,
    ITrack,
    IVersion,
    IStateFul,
    ITime,
    IFlexDataRoute,
    ITransitRoute,
    IMassTransitRoute,
    ITransactionStatus,
    IPrimaryDecisionBox,
    IApprobationBase,
    IDataSynchronization,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Every link id is nullable and independent, so an offer can name a price without a currency.
    /// </summary>
    Guid? CatalogueId { get; set; }
    Guid? MerchandiseId { get; set; }
    Guid? BatchNumberId { get; set; }
    Guid? CurrencyId { get; set; }
    Guid? PriceId { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Nullable Npgsql polygon, point and line-segment values, each of which may be set or left
    /// null on its own.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
