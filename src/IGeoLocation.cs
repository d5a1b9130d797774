/*
 * Declares the property contract for a geo-location record. Beside continent, country and
 * subdivision references it holds GeoName and UPRN references, a time offset, a parent reference
 * for nesting, a point with an optional radius, and capital and European Union flags. It also
 * holds postcode and built-asset references with amenity, leisure and history flags, plus display
 * settings. Compared with the geo-local contract it has no polygon, emergency-service or
 * administrative properties.
 */
namespace Zennovik.Core.Domain;

using NpgsqlTypes;

public interface IGeoLocation: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid?       ContinentId         { get; set; }
    Guid?       CountryId           { get; set; }
    Guid?       SubdivisionId       { get; set; }
    Guid?       GeoNameId           { get; set; }
    Guid?       UPRNId              { get; set; }
    /// <summary>
    /// The value is a nullable DateTimeOffset, which holds a date and time together with an offset
    /// rather than a bare offset span.
    /// </summary>
    DateTimeOffset?   UTCTimeOffsets      { get; set; }

    Guid?   ParentGeoLocationId    { get; set; }
    bool?   IsFinalNode         { get; set; }
    string  MetroCode           { get; set; }

    /// <summary>
    /// GeoPointRadius is a nullable int, unlike the non-nullable GeoLocalAreaRadius of the
    /// geo-local contract, so a point without a radius stays null rather than 0.
    /// </summary>
    NpgsqlPoint?    GeoPoint        { get; set; }
    int?            GeoPointRadius  { get; set; }

    bool?   IsCapital       { get; set; }
    bool?   IsEuropeanUnion { get; set; }

    Guid? PostcodeConsentId  { get; set; }
    Guid? PostcodeId         { get; set; }

    Guid? BuiltAssetConsentId    { get; set; }
    Guid? BuiltAssetId           { get; set; }
    /// <summary>
    /// The three built-asset flags are independent nullable bools, so more than one can be true for
    /// the same record.
    /// </summary>
    bool? IsBuiltAssetAmenity       { get; set; }
    bool? IsBuiltAssetLeisure       { get; set; }
    bool? IsBuiltAssetHistory       { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    Guid?   PrivacyPolicyId         { get; set; }
}
