/*
 * Declares the property contract for a geo-local record. It holds continent, country and
 * subdivision references, a parent reference that lets records nest, a final-node flag and a metro
 * code. It also holds a centre point with an area radius, capital and European Union flags, a
 * postcode prefix, emergency-service text with an SOS point, a polygon plan and administrative
 * data. Its spatial values use PostgreSQL geometric types from NpgsqlTypes.
 */
namespace Zennovik.Core.Domain;

using NpgsqlTypes;

public interface IGeoLocal: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid?   ContinentId         { get; set; }
    Guid?   CountryId           { get; set; }
    Guid?   SubdivisionId       { get; set; }

    /// <summary>
    /// ParentGeoLocalId can point at another record of this interface, so records can nest;
    /// IsFinalNode is a separate nullable flag that the interface does not derive from the parent
    /// links.
    /// </summary>
    Guid?   ParentGeoLocalId    { get; set; }
    bool?   IsFinalNode         { get; set; }
    string  MetroCode           { get; set; }

    /// <summary>
    /// The centre point is a nullable struct but GeoLocalAreaRadius is a non-nullable int, so the
    /// radius reads as 0 when unset even when no centre exists; no unit is declared.
    /// </summary>
    NpgsqlPoint?    GeoLocalCenterPoint     { get; set; }
    int             GeoLocalAreaRadius      { get; set; }

    bool?   IsCapital           { get; set; }
    bool?   IsEuropeanUnion     { get; set; }
    string  PrePostcode         { get; set; }

    string              ImagePath   { get; set; }
    string              Icon        { get; set; }
    InfographicType     Infographic { get; set; }

    string  EmergencyServices   { get; set; }
    NpgsqlPoint? SOSLocationPoint { get; set; }

    NpgsqlPolygon? ArialPlan2D { get; set; }

    string              AdministrativeData  { get; set; }
    Guid?   PrivacyPolicyId         { get; set; }
}
