/*
 * Declares an entity that ties a sponsee to a necessity, built from seventeen base contracts. It
 * adds consent ids, an essential flag, bucket access ids, and a service area described with Npgsql
 * geometric types and a radius. An implementer must also supply every inherited member.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using Zennovik.Core.Domain.Contracts;
using Zennovik.Core.Domain.Interfaces;
using Zennovik.Core.Domain.Models;

namespace Zennovik.Core.Domain;

public interface INeedy : IMainSubCategoryBaseEntityBase,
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
    IUserBase,
    IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Each party has both a consent id and an id, all nullable, so a consent id may be set without
    /// its matching id.
    /// </summary>
    Guid? SponseeConsentId { get; set; }
    Guid? NecessityConsentId { get; set; }
    Guid? SponseeId { get; set; }
    Guid? NecessityId { get; set; }
    bool? IsEssential { get; set; }
    string? ImagePath { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? BucketDetailConsentId { get; set; }
    Guid? BucketDetailAccessKeyId { get; set; }
    /// <summary>
    /// The Npgsql polygon, point and line-segment types map to PostgreSQL geometric columns, and
    /// each is nullable so an area can be left unset.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    /// <summary>
    /// A nullable decimal radius kept separate from the polygon; nothing here checks that the two
    /// describe the same area.
    /// </summary>
    decimal? GeoLocalRadius { get; set; }
    NpgsqlPoint? CenterPoint { get; set; }
    NpgsqlLSeg? MaxDistance { get; set; }
    string? AdministrativeData { get; set; }
    /// <summary>
    /// Three independent nullable flags, so one record can mark more than one service type.
    /// </summary>
    bool? IsTransportHire { get; set; }
    bool? IsTravelService { get; set; }
    bool? IsFreightService { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
