/*
 * Declares the property contract for a freight-trip record. An implementer must supply every
 * member inherited from the listed base interfaces, plus the read-write properties below. These
 * hold Guid references to other records, flags, attendee bounds, display settings and PostgreSQL
 * geometric values. The interface holds no logic, so any rule about these values lies with
 * whatever implements or consumes it.
 */
namespace Zennovik.Core.Domain;

using NpgsqlTypes;

public interface IFreightTrip: IMainSubCategoryBaseEntityBase, IMainBaseEntity, IBaseEntity, IKey,
    Interfaces.INavigationAccessPath, Interfaces.IObjectConsentPath, Interfaces.ITransactionConsentPath, Contracts.IProposerConsentPath,
    Interfaces.ITimeDuration, Interfaces.ITime, IFlexDataRoute, ITransitRoute, Interfaces.ICorrelation, Interfaces.ITrack,
    IMassTransitRoute, Models.ITransactionStatus, Interfaces.IStateFul, IApprobationBase, IDataSynchronization,
    Interfaces.IVersion, IUserBase, IEmployeeBase
{
    Guid? SubcategoryTypeId { get; set; }

    Guid?               FreightPreferenceId { get; set; }
    
    /// <summary>
    /// Each nullable bool here has three states, so null stays distinct from false and an unset
    /// flag should not be read as a no.
    /// </summary>
    bool?               IsWeekend           { get; set; }
    bool?               IsGroup             { get; set; }
    bool?               IsAllowedLuggage    { get; set; }
    bool?               IsBookedLuggage     { get; set; }
    /// <summary>
    /// Both attendee bounds are non-nullable ints that read as 0 when never set, and the interface
    /// declares no relation between them.
    /// </summary>
    int                 MaxAttendees        { get; set; }
    int                 MinAttendees        { get; set; }

    string              ImagePath           { get; set; }
    string              Icon                { get; set; }
    InfographicType     Infographic         { get; set; }

    bool?               IsObjectScheduler   { get; set; }
    bool?               IsRecurring         { get; set; }

    /// <summary>
    /// The Npgsql geometric types map to PostgreSQL polygon, point and line-segment values; all
    /// three are nullable structs, so absent geometry is null rather than an empty shape.
    /// </summary>
    NpgsqlPolygon?      ArialPlan2D         { get; set; }
    decimal?            GeoLocalRadius      { get; set; }
    NpgsqlPoint?        CenterPoint         { get; set; }
    NpgsqlLSeg?         MaxDistance         { get; set; }

    string              AdministrativeData  { get; set; }
    Guid?               PrivacyPolicyId     { get; set; }
}
